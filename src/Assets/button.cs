/*
 * A button that reacts to a mouse click only while the "button" key is 1, which triggerbutton
 * sets. Depending on the flags, the click toggles @object and/or starts or stops animat, then
 * latches use. Update recolors the button from Stcolor to Tocolor once use is set.
 */
using UnityEngine;

[System.Serializable]
public class button : MonoBehaviour 
{
	public Color Stcolor;
	public Color Tocolor;

	public bool anim = false;
	public bool obj = false;

	public Animator animat;
	public GameObject @object;

	public bool off = false;

	int load;
	bool use;
	public void OnMouseUp() 
	{	
		// If neither obj nor anim is set, use stays false, so clicks have no effect and the color
		// never changes.
		if (use == false & load == 1)
		{
			if (obj == true)
			{
				if (off == false)
				{
					@object.active = true;
					use = true;
				}
				if (off == true)
				{
					@object.active = false;
					use = true;
				}
			}
			if (anim == true)
			{
				if (off == false)
				{
					animat.StopPlayback();
					use = true;
				}
				if (off == true)
				{
					animat.StartPlayback();
					use = true;
				}
			}
		}
	}

	public void Update() 
	{
		load = PlayerPrefs.GetInt("button");

		if (use == false)
		this.renderer.material.color = Stcolor;
		if (use == true)
		this.renderer.material.color = Tocolor;
	}
}
