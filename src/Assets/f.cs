/*
 * Entering the trigger resets "spec" to 0 and switches from Player to Camera1. use2 blocks repeats
 * until the collider leaves. Update resets "edit" to 0 whenever it reads 2, the value zagadka
 * writes when a sequence is finished.
 */
using UnityEngine;

[System.Serializable]
public class f : MonoBehaviour
{	
	public GameObject Player;
	public Camera Camera1;
	int nul= 0;
	bool use = false;
	bool use2 = false;

	int _is = 0;

	public void OnTriggerEnter() 
	{
		if (use == false & use2 == false)
		{
			PlayerPrefs.SetInt("spec", 0);
			PlayerPrefs.Save();
			print("Save");
		
			Player.active = false;
			Camera1.active = true;

			use2 = true;
		}
	}

	public void OnTriggerExit() 
	{
		use2 = false;
	}

	public void Update() 
	{

		_is = PlayerPrefs.GetInt("edit");

		if (_is == 2)
		{
			PlayerPrefs.SetInt("edit", 0);
			PlayerPrefs.Save();
		}

	}

}
