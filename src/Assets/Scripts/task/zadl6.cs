/*
 * Same language and menu handling as the other tasks. On check, counts objects with sid 15 among
 * the 231 slots under "/main" and compares it and four sbor resources to their goals. Win requires
 * one such object, 400 cobla, 200 derevo, 100 glass and 100 iron, and raises progress from 6 to 7.
 */
using UnityEngine;

public class zadl6 : MonoBehaviour {
public mbb menu;
public mbb check;
public GUIText tj;
public GUIText tc;
public GUIText td;
public GUIText tz;
public GUIText ti;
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
	// Each slot object must exist and carry BasicDnoSC. cer is reset before counting.
	for(l1=1;l1<232;l1++){
		pos = "/main/"+ l1;
		obj = GameObject.Find(pos);
		bsc = (BasicDnoSC) obj.GetComponent(typeof(BasicDnoSC));
		if(bsc.sid == 15) cer++;
		}
			tj.text = string.Empty + cer + "/1";
			tc.text = string.Empty + sc.cobla + "/400";
			td.text = string.Empty + sc.derevo + "/200";
			tz.text = string.Empty + sc.glass + "/100";
			ti.text = string.Empty + sc.iron + "/100";
			if(cer >=1  && sc.cobla >= 400 && sc.derevo >= 200 && sc.glass >= 100 && sc.iron >= 100){
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				if(lev==6) PlayerPrefs.SetInt("lc",7);
				cel.active = false;
			}
			check.use = false;
		}

  }
}
