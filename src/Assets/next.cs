/*
 * Reads the "savel" scene index at start. Entering the trigger loads it, unless it is 0 or less.
 */
using UnityEngine;

[System.Serializable]
public class next : MonoBehaviour
{
	public int levelsave;

	public void Start() 
	{
		levelsave = PlayerPrefs.GetInt("savel");
	}

	public void OnTriggerEnter() 
	{
		if (levelsave > 0)
		Application.LoadLevel (levelsave);
	}
}
