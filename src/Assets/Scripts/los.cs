/*
 * Behaviours for resetting, saving and loading a game and for day-night lighting. findobjsave and
 * findobjload move the state of tiles /main/1 to /main/231 and the sbor counters between the scene
 * and PlayerPrefs. Each tile is stored as one int under "s" plus its number, packed as sid*1000 +
 * pov*100 + sost. A load is requested through the "zagryj" key and runs on the first Update after
 * Start. dlight plays one of two animations as sbor.time crosses 300.
 */
using UnityEngine;

[System.Serializable]
public class delall : MonoBehaviour
{
	public void Start()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.Save();
	}
}

[System.Serializable]
public class dlight : MonoBehaviour
{
	public AnimationClip anim;
	public AnimationClip anim2;
	public sbor sc;
	private Animation an;
	public bool on;
	public void Start()
	{
		an = GetComponent(typeof(Animation)) as Animation;
	}
	
	public void Update()
	{
		// When time rises above 300, light1 is played once; on records which animation was last
		// started so it does not restart every frame.
		if (!(sc.time <= 300))
			
			if (!on)
		{
			an.clip = anim;
			an.Play("light1");
			on = true;
		}
		
		// When time drops below 300, light2 is played once. At exactly 300 neither branch fires
		// and the current state is kept.
		if (!(sc.time >= 300))
			
			if (on)
		{
			an.clip = anim2;
			an.Play("light2");
			on = false;
		}
	}
}

[System.Serializable]
public class findobjload : MonoBehaviour
{
	public bool load;
	private string pos;
	private GameObject obj;
	private BasicDnoSC bsc;
	private int vnt;
	
	private int nado;
	
	private dlight dl;
	
	public sbor sbsc;
	
	public void Start()
	{
		dl = GameObject.Find("/Directional light").GetComponent(typeof(dlight)) as dlight;
		
		// A "zagryj" value of 1 requests a load. It is reset to 0 and saved right away, so the
		// request is consumed once.
		nado = PlayerPrefs.GetInt("zagryj");
		
		if (nado==1)
		{
			load = true;
			PlayerPrefs.SetInt("zagryj", 0);
			PlayerPrefs.Save();
		}
	}
	
	public void Update()
	{
		if (load)
		{
			// The outer loop runs exactly once; load is cleared at its end, so the restore happens
			// on a single frame.
			for (int a = 0; a < 1; a++)
			{
				for (int l=1; l < 232; l++)
				{
					pos = "/main/" + l;
					obj = GameObject.Find(pos);
					bsc = obj.GetComponent(typeof(BasicDnoSC)) as BasicDnoSC;
					bsc.buildb = false;
					
					// Unpacks the value: 12345 gives sid 12, then 345 gives pov 3, then sost 45.
					// This round-trips only while pov stays below 10 and sost below 100.
					vnt = PlayerPrefs.GetInt("s"+l);
					bsc.sid = vnt/1000;
					vnt = vnt-(bsc.sid*1000);
					bsc.pov = vnt/100;
					vnt = vnt-(bsc.pov*100);
					bsc.sost = vnt;
				}
				
				sbsc.mex = PlayerPrefs.GetInt("mex");
				sbsc.night = PlayerPrefs.GetInt("nig");
				sbsc.time = PlayerPrefs.GetFloat("time");
				sbsc.attack1 = PlayerPrefs.GetInt("at1");
				sbsc.lat = PlayerPrefs.GetInt("lt");
				sbsc.zk = PlayerPrefs.GetInt("zk");
				sbsc.glass = PlayerPrefs.GetInt("glass");
				sbsc.iron = PlayerPrefs.GetInt("iro");
				sbsc.cobla = PlayerPrefs.GetInt("cobl");
				sbsc.psheno = PlayerPrefs.GetInt("pshen");
				sbsc.derevo = PlayerPrefs.GetInt("derv");
				sbsc.jitel = PlayerPrefs.GetInt("jit");
				
				// Setting on when time is below 300 keeps dlight from replaying light2 right after
				// a load.
				if (!(sbsc.time >= 300)) dl.on = true;
				
				load = false;
			}
		}
	}
}

[System.Serializable]
public class findobjsave : MonoBehaviour
{
	public bool save;
	private string pos;
	private GameObject obj;
	private BasicDnoSC bsc;
	
	public int savel;
	
	private int vnt;
	private int lang;
	
	private int lev;
	
	public sbor sbsc;
	
	public void Update()
	{
		if (save)
		{
			for (int a = 0; a < 1; a++)
			{
				// lang and lc are read before DeleteAll and written back afterwards, so the
				// language and level progress survive while every other key is rewritten.
				lang = PlayerPrefs.GetInt("lang");
				
				lev = PlayerPrefs.GetInt("lc");
				
				PlayerPrefs.DeleteAll();
				
				
				for (int l=1; l < 232; l++)
				{
					pos = "/main/" + l;
					obj = GameObject.Find(pos);
					bsc = obj.GetComponent(typeof(BasicDnoSC)) as BasicDnoSC;
					
					// Packs the tile as sid*1000 + pov*100 + sost; for example, sid 12, pov 3 and
					// sost 45 are stored as 12345.
					vnt = bsc.sid*1000;
					vnt = vnt+(bsc.pov*100);
					vnt = vnt+bsc.sost;
					
					PlayerPrefs.SetInt("s"+l, vnt);
				}
				
				PlayerPrefs.SetInt("lc", lev);
				
				PlayerPrefs.SetInt("lang", lang);
				PlayerPrefs.SetInt("savel", savel);
				
				PlayerPrefs.SetFloat("time", sbsc.time);
				PlayerPrefs.SetInt("nig", sbsc.night);
				PlayerPrefs.SetInt("zk", sbsc.zk);
				PlayerPrefs.SetInt("at1", sbsc.attack1);
				PlayerPrefs.SetInt("mex", sbsc.mex);
				PlayerPrefs.SetInt("lt", sbsc.lat);
				PlayerPrefs.SetInt("glass", sbsc.glass);
				PlayerPrefs.SetInt("iro", sbsc.iron);
				PlayerPrefs.SetInt("cobl", sbsc.cobla);
				PlayerPrefs.SetInt("pshen", sbsc.psheno);
				PlayerPrefs.SetInt("derv", sbsc.derevo);
				PlayerPrefs.SetInt("jit", sbsc.jitel);
				
				
				PlayerPrefs.Save();
				
				save = false;
			}
		}
	}
}
