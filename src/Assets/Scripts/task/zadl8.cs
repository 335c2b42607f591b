/*
 * Same language and menu handling as the other tasks. On check, scans slots 1 to 231 under "/main"
 * for an object with sid 444. If at least one is present, it shows win, hides cel and raises
 * progress from 8 to 9.
 */
using UnityEngine;

public class zadl8 : MonoBehaviour {
public mbb menu;
public mbb check;
public GUIText tj;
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
	// Each slot object must exist with BasicDnoSC. cer is reset per press.
	for(l1=1;l1<232;l1++){
		pos = "/main/"+ l1;
		obj = GameObject.Find(pos);
		bsc = (BasicDnoSC) obj.GetComponent(typeof(BasicDnoSC));
		if(bsc.sid == 444) cer++;
		}
			tj.text = string.Empty + cer + "/1";
			if(cer >= 1){
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				if(lev==8) PlayerPrefs.SetInt("lc",9);
				cel.active = false;
			}
			check.use = false;
		}

  }
}
