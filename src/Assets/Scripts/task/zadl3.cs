/*
 * Same language and menu handling as the other tasks. On check, shows jitel and cobla out of 128,
 * derevo out of 100 and zk out of 50. Only when all four goals are met are win shown, cel hidden
 * and progress raised from 3 to 4.
 */
using UnityEngine;

public class zadl3 : MonoBehaviour {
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
			tj.text = string.Empty + sc.jitel + "/128";
			tc.text = string.Empty + sc.cobla + "/128";
			td.text = string.Empty + sc.derevo + "/100";
			tz.text = string.Empty + sc.zk + "/50";
			if(sc.jitel >= 128 && sc.cobla >= 128 && sc.derevo >= 100 && sc.zk >= 50){
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				if(lev==3) PlayerPrefs.SetInt("lc",4);
				cel.active = false;
			}
			// The press is consumed even when goals are unmet, so each press checks once.
			check.use = false;
		}

  }
}
