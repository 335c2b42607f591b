/*
 * At start, activates @object if the key named by names holds 1, which videosave writes.
 */
using UnityEngine;

[System.Serializable]
public class videolo : MonoBehaviour
{
	public string names = "";

	public GameObject @object;

	int load;
	public void Start() 
	{
		load = PlayerPrefs.GetInt(names);

		if (load == 1)
		@object.active = true;
	}
}
