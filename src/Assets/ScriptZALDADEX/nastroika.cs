/*
 * Draws one razmer1-by-razmer2 button at 20,40 that loads scene index level when clicked.
 */
using UnityEngine;

[System.Serializable]
public class nastroika : MonoBehaviour
{
	public int level; 
	public int razmer1 = 80;
	public int razmer2 = 20;

	public void OnGUI()
	{
		if (GUI.Button(new Rect(20, 40, razmer1, razmer2), "разрешение,float")) 
		Application.LoadLevel (level);
	}
}
