/*
 * Keeps the "button" key at 1 while something is inside this trigger and 0 otherwise. This is what
 * enables clicks on button objects.
 */
using UnityEngine;

[System.Serializable]
public class triggerbutton : MonoBehaviour
{
	public void OnTriggerEnter() 
	{
		PlayerPrefs.SetInt("button", 1);
		PlayerPrefs.Save();
	}

	public void OnTriggerExit() 
	{
		PlayerPrefs.SetInt("button", 0);
		PlayerPrefs.Save();
	}

	public void Start() 
	{
		PlayerPrefs.SetInt("button", 0);
		PlayerPrefs.Save();
	}
}
