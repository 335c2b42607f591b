/*
 * When a collider enters this trigger, activates sys1 and deactivates sys2, or swaps them when
 * back is true.
 */
using UnityEngine;

[System.Serializable]
public class ilyzia : MonoBehaviour 
{
	public GameObject sys1, sys2;

	public bool back = false;

	public void OnTriggerEnter() 
	{
		if (back == false)
		{
			sys1.active = true;
			sys2.active = false;
		}

		if (back == true)
		{
			sys1.active = false;
			sys2.active = true;
		}

		
	}

}
