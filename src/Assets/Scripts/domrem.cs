/*
 * Links a clickable scene object to the tile of the same name under /main and to that tile's
 * BasicDnoSC state. Start uses the tile's pov to pick one of four reference rotations, read from
 * the povorot objects at /qr/0, /qr/90, /qr/180 and /qr/270. On mouse-up, depending on the
 * selected tool, the tile is marked, turned a quarter step, or upgraded to a new sid with
 * resources taken from sc.sb. Otherwise the click toggles a status readout in the shared /gui/sost
 * texture and /gui/sostt text.
 */
using UnityEngine;

[System.Serializable]
public class domrem : MonoBehaviour
{
	public GameObject objm;
	public Texture tex;
	public bool found;
	
	public GUITexture gt;
	public GUIText guit;
	
	public povorot pq1;
	public povorot pq2;
	public povorot pq3;
	public povorot pq4;
	
	
	private bool on;
	public BasicDnoSC sc;
	private	float time;
	
	private Quaternion p1;
	private Quaternion p2;
	private Quaternion p3;
	private Quaternion p4;
	
	private Transform tr;
	private GameObject gmf;
	public GameObject lig;
	public void  Start()
	{
		// Start looks up the shared GUI slots and the four povorot references only when found is
		// set; otherwise they must already be assigned before Start and OnMouseUp use them.
		if (found)
		{
			gt = GameObject.Find("/gui/sost").GetComponent(typeof(GUITexture)) as GUITexture;
			guit = GameObject.Find("/gui/sostt").GetComponent(typeof(GUIText)) as GUIText;
			
			gmf = GameObject.Find("/qr/0");
			pq1 = gmf.GetComponent(typeof(povorot)) as povorot;
			
			gmf = GameObject.Find("/qr/90");
			pq2 = gmf.GetComponent(typeof(povorot)) as povorot;
			
			gmf = GameObject.Find("/qr/180");
			pq3 = gmf.GetComponent(typeof(povorot)) as povorot;
			
			gmf = GameObject.Find("/qr/270");
			pq4 = gmf.GetComponent(typeof(povorot)) as povorot;
		}
		
		// The tile is found by this object's own name, so for this object named 17 it is /main/17.
		// If nothing matches, sc is not looked up here and no rotation is restored.
		objm = GameObject.Find("/main/"+name);
		
		tr = GetComponent(typeof(Transform)) as Transform;
		
		
		
		if (objm!=null) 
		{
			sc = objm.GetComponent(typeof(BasicDnoSC)) as BasicDnoSC;
			
			p1 = pq1.qr;
			
			p2 = pq2.qr;
			
			p3 = pq3.qr;
			
			p4 = pq4.qr;
			
			// pov indexes the reference rotations from 0 to 3; any other value leaves the current
			// rotation unchanged.
			if (sc.pov==0) tr.transform.rotation = p1;
			
			if (sc.pov==1) tr.transform.rotation = p2;
			
			if (sc.pov==2) tr.transform.rotation = p3;
			
			if (sc.pov==3) tr.transform.rotation = p4;
		}
	}
	
	public void OnMouseUp()
	{
		// Tool 1000, when selected, marks the tile by writing 1000 into sc.id; tiles whose sid is
		// 777 are skipped.
		if (sc.bsc.id==1000&&sc.bsc.bd==true&&sc.sid!=777) sc.id = 1000;
		
		// Tool 2000 turns the tile one quarter step and stores the new pov: 0 goes to 1, then 2
		// and 3, and 3 wraps back to 0 with rotation p1. The references are re-read on each click.
		if (sc.bsc.id==2000&&sc.bsc.bd==true)
		{
			p1 = pq1.qr;
			
			p2 = pq2.qr;
			
			p3 = pq3.qr;
			
			p4 = pq4.qr;
			
			if (sc.pov==0)
			{
				tr.transform.rotation = p2;
				sc.pov = 1;
			}
			else if (sc.pov==1)
			{
				tr.transform.rotation = p3;
				sc.pov = 2;
			}
			else if (sc.pov==2)
			{
				tr.transform.rotation = p4;
				sc.pov = 3;
			}
			else if (sc.pov==3)
			{
				tr.transform.rotation = p1;
				sc.pov = 0;
			}
		}
		
		// Each upgrade needs the selected tool id, the exact sid it upgrades from, and enough
		// resources. For example, tool 11 on sid 2 with cobla 100 and derevo 40 yields sid 11,
		// cobla 36 and derevo 8, and clears buildb. Each block checks a different tool id, so one
		// click applies at most one upgrade.
		if (sc.bsc.id==11&&sc.sid==2&&sc.bsc.bd==true&&sc.sb.cobla>=64&&sc.sb.derevo>=32)
		{
			sc.sid = 11;
			sc.buildb = false;
			
			sc.sb.cobla = sc.sb.cobla-64;
			sc.sb.derevo = sc.sb.derevo-32;
		}
		
		if (sc.bsc.id==12&&sc.sid==3&&sc.bsc.bd==true&&sc.sb.cobla>=64&&sc.sb.derevo>=80)
		{
			sc.sid = 12;
			sc.buildb = false;
			
			sc.sb.cobla = sc.sb.cobla-64;
			sc.sb.derevo = sc.sb.derevo-80;
		}
		
		if (sc.bsc.id==13&&sc.sid==5&&sc.bsc.bd==true&&sc.sb.cobla>=128&&sc.sb.derevo>=64)
		{
			sc.sid = 13;
			sc.buildb = false;
			
			sc.sb.cobla = sc.sb.cobla-128;
			sc.sb.derevo = sc.sb.derevo-64;
		}
		
		if (sc.bsc.id==21&&sc.sid==11&&sc.bsc.bd==true&&sc.sb.iron>=128&&sc.sb.derevo>=512)
		{
			sc.sid = 21;
			sc.buildb = false;
			
			sc.sb.iron = sc.sb.iron-128;
			sc.sb.derevo = sc.sb.derevo-512;
		}
		
		if (sc.bsc.id==22&&sc.sid==12&&sc.bsc.bd==true&&sc.sb.glass>=64&&sc.sb.derevo>=512)
		{
			sc.sid = 22;
			sc.buildb = false;
			
			sc.sb.glass = sc.sb.glass-64;
			sc.sb.derevo = sc.sb.derevo-512;
		}
		
		if (sc.bsc.id==23&&sc.sid==10&&sc.bsc.bd==true&&sc.sb.iron>=64&&sc.sb.glass>=64)
		{
			sc.sid = 23;
			sc.buildb = false;
			
			sc.sb.iron = sc.sb.iron-64;
			sc.sb.glass = sc.sb.glass-64;
		}
		
		if (sc.bsc.id==24&&sc.sid==13&&sc.bsc.bd==true&&sc.sb.cobla>=1024&&sc.sb.iron>=128)
		{
			sc.sid = 24;
			sc.buildb = false;
			
			sc.sb.cobla = sc.sb.cobla-1024;
			sc.sb.iron = sc.sb.iron-128;
		}
		
		// If the tool and sid match none of the 1000, 2000, 11, 12 or 13 cases (resources are not
		// checked here), the click toggles the readout. When on is false, it shows tex and
		// sc.sostn in the shared slots.
		if (sc.bsc.id!=1000||sc.bsc.bd!=true)
			if (sc.bsc.id!=2000||sc.bsc.bd!=true)
				if (sc.bsc.id!=11||sc.sid!=2||sc.bsc.bd!=true)
					if (sc.bsc.id!=12||sc.sid!=3||sc.bsc.bd!=true)
						if (sc.bsc.id!=13||sc.sid!=5||sc.bsc.bd!=true)
							if (!on)
		{
			on = true;
			gt.texture = tex;
			guit.text = ""+sc.sostn;
		}
		
		else if (on)
		
		if (gt.texture==null)
		{
			// The readout is already on, but the shared texture has been cleared, so it is shown
			// again instead of being turned off.
			gt.texture = tex;
			guit.text = ""+sc.sostn;
		}
		
		else
		{
			// Otherwise this click hides the readout and empties the shared slots.
			on = false;
			gt.texture = null;
			guit.text = "";
		}
	}
	
	public void Update()
	{
		if (sc!=null)
		{
			// lig is active only while sc.sb.time is at most 300. dlight uses the same 300 mark to
			// switch its light animation.
			if (!(sc.sb.time <= 300)) lig.active = false;
			
			if (!(sc.sb.time > 300)) lig.active = true;
		}
	}
}
