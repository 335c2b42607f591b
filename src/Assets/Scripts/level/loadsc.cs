/*
 * On mouse release, shows objload, sets "zagryj" to 1 and loads the scene whose build index is
 * saved under "savel".
 */
using UnityEngine;

public class loadsc : MonoBehaviour {
private int loadl;
public GameObject objload;

public void OnMouseUp () {
	objload.active = true;
	PlayerPrefs.SetInt("zagryj", 1);
	loadl = PlayerPrefs.GetInt("savel");
	Application.LoadLevel(loadl);
}
}
