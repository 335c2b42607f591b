/*
 * At start, stores 1 under the key named by anim so videolo can detect it later.
 */
using UnityEngine;

[System.Serializable]
public class videosave : MonoBehaviour
{
	public string anim = "";

	public void Start() 
	{
		PlayerPrefs.SetInt(anim, 1);
		PlayerPrefs.Save();
	}
}
