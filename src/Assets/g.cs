/*
 * Draws an exit button that re-enables Player and disables Camera1, undoing the switch f makes.
 */
using UnityEngine;

[System.Serializable]
public class g : MonoBehaviour
{
	public GameObject Player;
	public GameObject Camera1;

	public void OnGUI()
	{
		GUI.Box(new Rect(0, 0, 0, 0), "");

		if (GUI.Button(new Rect(20, 40, 320, 80), "exit/выйти")) 
		{
			Player.active = true;
			Camera1.active = false;
		}
	}
}
