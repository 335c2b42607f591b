/*
 * Makes the buttons under /buttons and its list1 to list6 groups behave as a single-choice set.
 * The pressed button is recognised only by being renamed namon ("now"). That name is also what
 * build searches for to read the selected id. Pressing a button shows its tex and skok in the
 * shared guit and text slots (and tex2 and skok2 in the second pair). Pressing it again clears
 * them.
 */
using UnityEngine;

[System.Serializable]
public class mbutton : MonoBehaviour
{
		public bool press;
		public int id;
		public string namon = "now";
		public string namoff = "button";
		
		private GameObject onb;
		private mbutton th;
		public Color con = Color.green;
		private Color coff;
		
		private GUITexture gt;

		public Texture tex;
		public string skok = "x";
		public GUITexture guit;
		public GUIText text;
		
		public Texture tex2;
		public string skok2 = "";
		public GUITexture guit2;
		public GUIText text2;
	
		public void Start()
		{
			gt = GetComponent(typeof(GUITexture)) as GUITexture;
			// coff records the idle colour at Start, and the button returns to it whenever it is
			// released.
			coff = gt.color;
		}

		public void OnMouseUp()
		{
			if (!press)
			{
				// Searches in the same order as build for the button currently named "now", and
				// releases it so that only one is pressed at a time.
				onb = GameObject.Find("/buttons/now");
				
				if (onb==null) 
				{
					onb = GameObject.Find("/buttons/list1/now");
					if (onb==null) 
					{
						onb = GameObject.Find("/buttons/list2/now");
						if (onb==null) 
						{
							onb = GameObject.Find("/buttons/list3/now");
							if (onb==null) 
							{
								onb = GameObject.Find("/buttons/list4/now");
								if (onb==null) 
								{
									onb = GameObject.Find("/buttons/list5/now");
									if (onb==null) 
									{
										onb = GameObject.Find("/buttons/list6/now");
									}
								}
							}
						}
					}
				}
				
				if (onb!=null) 
				{
					th = onb.GetComponent(typeof(mbutton)) as mbutton;
					th.press = false;
					th.name = th.namoff;
					// The released button gets this button's idle colour, not its own.
					th.gt.color = coff;
				}
				
				guit.texture = tex;
				text.text = skok;
				
				guit2.texture = tex2;
				text2.text = skok2;
				
				
				gt.color = con;
				name = namon;
				press = true;
			}
			else if (press)
			{
				guit.texture = null;
				text.text = "";
				
				guit2.texture = null;
				text2.text = "";
				
				gt.color = coff;
				name = namoff;
				press = false;
			}
		}
}
