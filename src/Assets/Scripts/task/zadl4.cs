/*
 * Same language and menu handling as the other tasks. On check, counts the placed objects with sid
 * 16 and sid 101 and shows them with sc.lat and sc.glass against 1, 5, 32 and 64. Meeting all four
 * shows win, hides cel and raises progress from 4 to 5.
 */
using UnityEngine;

public class zadl4 : MonoBehaviour {
public mbb menu;
public mbb check;
public GUIText tj;
public GUIText tc;
public GUIText td;
public GUIText tz;
public sbor sc;
public GUITexture menug;
public GUITexture checkg;
public Texture rm;
public Texture em;
public Texture rc;
public Texture ec;
public GameObject win;
public GameObject cel;
private int lang;
private int lev;
private int cer;
private int kr;

private string pos;
private GameObject obj;
private BasicDnoSC bsc;

private int l1;

public void Update () {
lang = PlayerPrefs.GetInt("lang");
if(lang == 1) {
menug.texture = rm;
checkg.texture = rc;
}
if(lang == 0) {
menug.texture = em;
checkg.texture = ec;
}

	if(menu.use){
		Application.LoadLevel(0); menu.use = false;}
		
		if(check.use){
		cer = 0;
		kr = 0;
	// Visits objects named 1 through 231 under "/main", so each of those must exist and carry
	// BasicDnoSC. Counters are reset first, so repeated presses don't accumulate.
	for(l1=1;l1<232;l1++){
		pos = "/main/"+ l1;
		obj = GameObject.Find(pos);
		bsc = (BasicDnoSC) obj.GetComponent(typeof(BasicDnoSC));
		if(bsc.sid == 16) cer++;
		if(bsc.sid == 101) kr++;
		}
			tj.text = string.Empty + cer + "/1";
			tc.text = string.Empty + kr + "/5";
			td.text = string.Empty + sc.lat + "/32";
			tz.text = string.Empty + sc.glass + "/64";
			if(cer >=1 && kr >= 5 && sc.lat >= 32 && sc.glass >= 64){
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				if(lev==4) PlayerPrefs.SetInt("lc",5);
				cel.active = false;
			}
			check.use = false;
		}

  }
}
