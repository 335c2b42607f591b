/*
 * At scene start, sets Obj's color to 255, 255, 255 with alpha 0, making it fully transparent.
 */
using UnityEngine;

[System.Serializable]
public class start0 : MonoBehaviour
{
	public GUITexture Obj;
	
	public void Start() 
	{
		Obj.color = new Color(255, 255, 255, 0);
	}
}
