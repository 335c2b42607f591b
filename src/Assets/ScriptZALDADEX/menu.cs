/*
 * Loads scene index level when the assigned player object enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class menu : MonoBehaviour
{
	public int level; 
	public GameObject player;

	public void OnTriggerEnter(Collider col) 
	{
		if (player != null && col.gameObject == player)
		{
			Application.LoadLevel (level);
		}
	}
}
