/*
 * Same language and menu handling as the other tasks. On check, shows five sbor totals: jitel out
 * of 512, cobla out of 1024, derevo out of 500, zk out of 300 and iron out of 200. All five must
 * be met to show win, hide cel and raise progress from 9 to 10, the highest value levelp reads.
 */
using UnityEngine;

public class zadl9 : MonoBehaviour {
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
			tj.text = string.Empty + sc.jitel + "/512";
			tc.text = string.Empty + sc.cobla + "/1024";
			td.text = string.Empty + sc.derevo + "/500";
			tz.text = string.Empty + sc.zk + "/300";
			ti.text = string.Empty + sc.iron + "/200";
			if(sc.jitel >= 512 && sc.cobla >= 1024 && sc.derevo >= 500 && sc.zk >= 300 && sc.iron >= 200){
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				if(lev==9) PlayerPrefs.SetInt("lc",10);
				cel.active = false;
			}
			// Clearing the flag makes each press check only once.
			check.use = false;
		}
  }
}
