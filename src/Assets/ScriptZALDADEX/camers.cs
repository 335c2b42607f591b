/*
 * When the mouse is released over this object's collider, hides sys1 and shows sys2.
 */
using UnityEngine;

[System.Serializable]
public class camers : MonoBehaviour
{
	public GameObject sys1, sys2; 

	public void OnMouseUp() 
	{
		sys1.active = false;
		sys2.active = true;
	}
}
