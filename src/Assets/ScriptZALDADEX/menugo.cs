/*
 * Draws a 160x40 "menu" button at 20,40 that loads scene index level.
 */
using UnityEngine;

[System.Serializable]
public class menugo : MonoBehaviour
{
	public int level;

	public void OnGUI()
	{
		GUI.Box(new Rect(0, 0, 0, 0), "");
		
		if (GUI.Button(new Rect(20, 40, 160, 40), "menu")) 
			Application.LoadLevel (level);
	}
}
