/*
 * Each frame picks rm/rc textures when "lang" is 1 and em/ec when it is 0. Pressing menu loads
 * scene 0. Pressing check shows sc.zk out of 100; at 100 or more it shows win, hides cel and saves
 * progress 3.
 */
using UnityEngine;

public class zadl2 : MonoBehaviour {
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
			tj.text = string.Empty + sc.zk + "/100";
			if(sc.zk >= 100){
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				// Progress moves only from exactly 2, so replaying an earlier task never lowers
				// the saved value.
				if(lev==2) PlayerPrefs.SetInt("lc",3);
				cel.active = false;
			}
			check.use = false;
		}
  }
}
