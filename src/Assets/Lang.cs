/*
 * Language toggle clicked with the mouse. Depending on nowru, it shows either the English or the
 * Russian objects. It stores the choice under "lang": 0 for English, 1 for Russian.
 */
using UnityEngine;

[System.Serializable]
public class Lang : MonoBehaviour
{
	public GameObject objru;
	public GameObject objen;

	public GameObject langen;
	public GameObject langru;

	public bool nowru;

	public void OnMouseUp() 
	{
		if (nowru == true)
		{
			objru.active = false;
			objen.active = true;

			langen.active = true;
			langru.active = false;	
			PlayerPrefs.SetInt("lang", 0);
			PlayerPrefs.Save();
		}

		if (nowru == false) 
		{
			objru.active = true;
			objen.active = false;

			langen.active = false;
			langru.active = true;
			PlayerPrefs.SetInt("lang", 1);
			PlayerPrefs.Save();
		}
		
		
	}
}
