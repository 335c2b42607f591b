/*
 * Draws five 100x20 immediate-mode buttons that load scenes by build index. The menu button sits
 * at y 0, and the four level buttons are 30 pixels apart starting at y 80. Each index is an
 * inspector field, with defaults 1, 3, 5, 7 and 13.
 */
using UnityEngine;

[System.Serializable]
public class h : MonoBehaviour
{
	public int menu = 1; 
	public int level1 = 3; 
	public int level2 = 5; 
	public int level3 = 7;
	public int level4 = 13;
	int razmer1 = 100;
	int razmer2 = 20;

	public void OnGUI()
	{
		if (GUI.Button(new Rect(20, 80, razmer1, razmer2), "уровень1, level1")) 
			Application.LoadLevel (level1);
					
		if (GUI.Button(new Rect(20, 110, razmer1, razmer2), "уровень2, level2")) 
			Application.LoadLevel (level2);
			
		if (GUI.Button(new Rect(20, 140, razmer1, razmer2), "уровень3, level3")) 
			Application.LoadLevel (level3);		

		if (GUI.Button(new Rect(20, 170, razmer1, razmer2), "уровень4, level4")) 
			Application.LoadLevel (level4);
					
		if (GUI.Button(new Rect(20, 0, razmer1, razmer2), "меню, menu")) 
			Application.LoadLevel (menu);
	}
}
