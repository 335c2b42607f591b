/*
 * Draws five large 320x80 buttons that load scenes by build index. The four level buttons are 90
 * pixels apart starting at y 130, with the menu button last at y 490. The default indices are 2,
 * 4, 6, 12 and 0.
 */
using UnityEngine;

[System.Serializable]
public class i : MonoBehaviour
{
	public int menu = 0; 
	public int level1 = 2; 
	public int level2 = 4; 
	public int level3 = 6;
	public int level4 = 12;
	int razmer1 = 320;
	int razmer2 = 80;

	public GameObject player;

	public void OnGUI()
	{
		if (GUI.Button(new Rect(20, 130, razmer1, razmer2), "уровень1, level1")) 
			Application.LoadLevel (level1);
				
		if (GUI.Button(new Rect(20, 220, razmer1, razmer2), "уровень2, level2")) 
			Application.LoadLevel (level2);

		if (GUI.Button(new Rect(20, 310, razmer1, razmer2), "уровень3, level3")) 
			Application.LoadLevel (level3);	

		if (GUI.Button(new Rect(20, 400, razmer1, razmer2), "уровень4, level4")) 
			Application.LoadLevel (level4);
				
		if (GUI.Button(new Rect(20, 490, razmer1, razmer2), "меню, menu")) 
			Application.LoadLevel (menu);
	}
}
