/*
 * When the assigned player enters this trigger, it moves the player to the local position x, y, z.
 */
using UnityEngine;

[System.Serializable]
public class kreative : MonoBehaviour
{
	public GameObject player;

	public float x, y, z;

	public void OnTriggerEnter(Collider col) 
	{
		if (player != null && col.gameObject == player)
		{
			player.transform.localPosition = new Vector3(x, y, z); 
		}
	}
}
