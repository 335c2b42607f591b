/*
 * Hides Obj2 at start. Entering the trigger hides Obj1 and shows Obj2 instead.
 */
using UnityEngine;

[System.Serializable]
public class objtrig : MonoBehaviour
{
	public GameObject Obj1, Obj2;

	public void OnTriggerEnter() 
	{
		Obj1.active = false;
		Obj2.active = true;
	}

	public void Start() 
	{
		Obj2.active = false;
	}

}
