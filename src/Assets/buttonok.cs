/*
 * Draws a configurable button labelled text, razmer1 by razmer2 at x,y, that loads scene index
 * level when clicked.
 */
using UnityEngine;

[System.Serializable]
public class buttonok : MonoBehaviour
{
	public int level;
	public int razmer1 = 160;
	public int razmer2 = 40;
	public int x = 20;
	public int y = 40;
	public string text = "";

	public void OnGUI()
	{
		GUI.Box(new Rect(0, 0, 0, 0), "");

		if (GUI.Button(new Rect(x, y, razmer1, razmer2), text)) 
			Application.LoadLevel (level);
	}
}
