/*
 * Shows a sequence of help pages in mt, choosing the English (e) or Russian (r) texture by the
 * "lang" preference. The page index sn moves forward or back when the mbb buttons bn and bb report
 * a click through their use flag, which is consumed here. mbb only sets use on mouse-up, leaving
 * it to the reader to clear. Reaching page 10 switches the help off.
 */
using UnityEngine;

[System.Serializable]
public class ltexthelp : MonoBehaviour
{
	public GUITexture mt;
	public Texture t1r;
	public Texture t2r;
	public Texture t3r;
	public Texture t4r;
	public Texture t5r;
	public Texture t6r;
	public Texture t7r;
	public Texture t8r;
	public Texture t1e;
	public Texture t2e;
	public Texture t3e;
	public Texture t4e;
	public Texture t5e;
	public Texture t6e;
	public Texture t7e;
	public Texture t8e;
	public Texture t9r;
	public Texture t9e;
	private int lang;
	public mbb bn;
	public mbb bb;
	private int sn;
	
	public GUITexture bnt;
	public GUITexture bbt;
	public Texture rbn;
	public Texture ebn;
	public Texture rbb;
	public Texture ebb;
	
	public ltexthelp()
	{
		sn = 1;
	}
	
	public void Update()
	{
		lang = PlayerPrefs.GetInt("lang");
		
		// lang 1 selects the r textures and lang 0 the e textures; any other value leaves the
		// button textures unchanged.
		if (lang==1)
		{
			bnt.texture = rbn;
			bbt.texture = rbb;
		}
		
		if (lang==0)
		{
			bnt.texture = ebn;
			bbt.texture = ebb;
		}
		
		// Going back from page 1 gives 0. No page matches 0, so that frame shows no change, and
		// the next frame resets sn to 1.
		if (sn==0) sn = 1;
		
		if (bn.use)
		{
			sn = sn+1;
			bn.use = false;
		}
		
		if (bb.use)
		{
			sn = sn-1;
			bb.use = false;
		}
		

		if (sn==1)
		{
			if (lang==0) mt.texture = t1e;
			if (lang==1) mt.texture = t1r;
		}
		
		if (sn==2)
		{
			if (lang==0) mt.texture = t2e;
			if (lang==1) mt.texture = t2r;
		}
		
		if (sn==3)
		{
			if (lang==0) mt.texture = t3e;
			if (lang==1) mt.texture = t3r;
		}
		
		if (sn==4)
		{
			if (lang==0) mt.texture = t4e;
			if (lang==1) mt.texture = t4r;
		}
		
		if (sn==5)
		{
			if (lang==0) mt.texture = t5e;
			if (lang==1) mt.texture = t5r;
		}
		
		if (sn==6)
		{
			if (lang==0) mt.texture = t6e;
			if (lang==1) mt.texture = t6r;
		}
		
		if (sn==7)
		{
			if (lang==0) mt.texture = t7e;
			if (lang==1) mt.texture = t7r;
		}
		
		if (sn==8)
		{
			if (lang==0) mt.texture = t8e;
			if (lang==1) mt.texture = t8r;
		}
		
		if (sn==9)
		{
			if (lang==0) mt.texture = t9e;
			if (lang==1) mt.texture = t9r;
		}
		
		if (sn==10)
		{
			// Page 10 sets active to false instead of showing a texture, ending the help.
			active = false;
		}
	}
}

[System.Serializable]
public class mbb : MonoBehaviour
{
	public bool use;
	
	public void OnMouseUp()
	{
		use = true;
	}
}
