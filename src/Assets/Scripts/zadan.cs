/*
 * Goal panels for the levels, each polled every frame. Each panel swaps its menu and check
 * textures by the "lang" preference. A menu click loads scene 0. A check click shows the current
 * sbor totals against fixed targets, and when all targets are met it shows win and hides cel. Some
 * panels also advance the "lc" progress key, but only from the level just before.
 */
using UnityEngine;

[System.Serializable]
public class zadNG : MonoBehaviour
{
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
	
	public void Update()
	{
		lang = PlayerPrefs.GetInt("lang");
		
		if (lang==1)
		{
			menug.texture = rm;
			checkg.texture = rc;
		}
		
		if (lang==0)
		{
			menug.texture = em;
			checkg.texture = ec;
		}
		
		// mbb only sets use; the flag is cleared here so each click is handled once.
		if (menu.use)
		{
			Application.LoadLevel(0);
			menu.use = false;
		}
		
		if (check.use) 
		{
			// The ratio is refreshed only on a check click, not every frame; the goal is a zk of
			// 200.
			tj.text = ""+sc.zk + "/200";
			
			if (sc.zk>=200) 
			{
				win.active = true;
				cel.active = false;
			}
		
			check.use = false;
		}
	}
}

[System.Serializable]
public class zadl : MonoBehaviour
{
	public mbb menu;
	public mbb check;
	public GUIText tj;
	public GUIText tp;
	public GUIText td;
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
	
	public void Update()
	{
		lang = PlayerPrefs.GetInt("lang");
		
		if (lang==1)
		{
			menug.texture = rm;
			checkg.texture = rc;
		}
		
		if (lang==0)
		{
			menug.texture = em;
			checkg.texture = ec;
		}
		
		if (menu.use)
		{
			Application.LoadLevel(0);
			menu.use = false;
		}
		
		if (check.use) 
		{
			tj.text = ""+sc.jitel + "/32";
			tp.text = ""+sc.psheno + "/30";
			td.text = ""+sc.derevo + "/40";
			
			// All three targets must be met; checking with jitel 32, psheno 30 and derevo 29 still
			// fails.
			if (sc.jitel>=32&&sc.psheno>=30&&sc.derevo>=40) 
			{
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				// lc moves from 0 to 1 only; a player already at a higher lc keeps it.
				if (lev==0) PlayerPrefs.SetInt("lc", 1);
				cel.active = false;
			}
		
			check.use = false;
		}
	}
}

[System.Serializable]
public class zadl1 : MonoBehaviour
{
	public mbb menu;
	public mbb check;
	public GUIText tj;
	public GUIText tc;
	public GUIText td;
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
	
	public void Update()
	{
		lang = PlayerPrefs.GetInt("lang");
		
		if (lang==1)
		{
			menug.texture = rm;
			checkg.texture = rc;
		}
		
		if (lang==0)
		{
			menug.texture = em;
			checkg.texture = ec;
		}
		
		if (menu.use)
		{
			Application.LoadLevel(0);
			menu.use = false;
		}
		
		if (check.use) 
		{
			tj.text = ""+sc.jitel + "/128";
			tc.text = ""+sc.cobla + "/32";
			td.text = ""+sc.derevo + "/80";
			
			if (sc.jitel>=128&&sc.cobla>=32&&sc.derevo>=80) 
			{
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				// lc moves from 1 to 2 only; replaying with lc at 0 or above 1 leaves it
				// unchanged.
				if (lev==1) PlayerPrefs.SetInt("lc", 2);
				cel.active = false;
			}
		
			check.use = false;
		}
	}
}

[System.Serializable]
public class zadl10 : MonoBehaviour
{
	public mbb menu;
	public mbb check;
	public GUIText tj;
	public GUIText tc;
	public GUIText td;
	public GUIText tz;
	public GUIText ti;
	public GUIText tg;
	public GUIText tk;
	public GUIText tm;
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
	
	public void Update()
	{
		lang = PlayerPrefs.GetInt("lang");
		
		if (lang==1)
		{
			menug.texture = rm;
			checkg.texture = rc;
		}
		
		if (lang==0)
		{
			menug.texture = em;
			checkg.texture = ec;
		}
		
		if (menu.use)
		{
			Application.LoadLevel(0);
			menu.use = false;
		}
		
		if (check.use) 
		{
			cer = 0;
			
			// Counts tiles /main/1 to /main/231 whose sid is 444; at least one is needed for the
			// goal.
			for (l1=1; l1 < 232; l1++)
			{
				pos = "/main/" + l1;
				obj = GameObject.Find(pos);
				bsc = obj.GetComponent(typeof(BasicDnoSC)) as BasicDnoSC;
				
				if (bsc.sid==444) cer++;
			}
			
			tj.text = ""+sc.zk + "/1000";
			tc.text = ""+sc.cobla + "/20000";
			td.text = ""+sc.derevo + "/5000";
			tz.text = ""+sc.jitel + "/700";
			ti.text = ""+sc.iron + "/512";
			tg.text = ""+sc.glass + "/200";
			tk.text = ""+sc.lat  + "/100";
			tm.text = ""+cer + "/1";
			
			// All eight targets must be met at once; for example, cobla 19999 fails the check even
			// if every other total is met.
			if (cer>=1&&sc.zk>=1000&&sc.cobla>=20000&&sc.derevo>=5000&&sc.jitel>=700&&sc.iron>=512&&sc.glass>=200&&sc.lat>=100) 
			{
				win.active = true;
				lev = PlayerPrefs.GetInt("lc");
				// lc moves from 10 to 11 only, in the same way as the earlier levels.
				if (lev==10) PlayerPrefs.SetInt("lc", 11);
				cel.active = false;
			}
		
			check.use = false;
		}
	}
}
