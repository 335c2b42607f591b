/*
 * Quits the application when the assigned player object enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class exit : MonoBehaviour
{
	public GameObject player;

	public void OnTriggerEnter(Collider col) 
	{
		if (player != null && col.gameObject == player)
		{
			Application.Quit();
		}
	}
}
