/*
 * Raises Obj's alpha by speed each frame until it reaches 0.5, which takes about 100 frames at
 * 0.005. After that, the flags decide what happens. With anim and level both set, Obj is hidden if
 * off is set. With anim only, playback stops and Obj is hidden if off is set. With level only,
 * scene levels loads.
 */
using UnityEngine;

[System.Serializable]
public class perexod : MonoBehaviour
{
	public GUITexture Obj;
	float a;
	public Color colo = new Color(255, 255, 255, 0);
	public float speed = 0.005F;
	public bool anim = false;
	public Animator animat;
	public bool level = false;
	public int levels;
	public bool off = false;

	public void Start() 
	{
		colo = new Color(255, 255, 255, 0);
	}

	public void Update()
	{
			if (a >= 0.5F) 
			{

			} 
			else 
			{
				a = a + speed;
				colo = new Color(0.5f, 0.5f, 0.5f, a);
				Obj.color = colo;
			}

			if (a >= 0.5F)
			{
				a = .5F;
				colo = new Color(0.5f, 0.5f, 0.5f, a);
				Obj.color = colo;
				
				// Nothing latches the end of the fade, so this branch runs again on every later
				// frame.
				if (anim == true & level == true)
				{
					if (off == true)
					Obj.active = false;
				}
				else
				{
					if (anim == true)
					{
						if (off == true)
						{
							animat.StopPlayback();
							Obj.active = false;
						}
						if (off == false)
						animat.StopPlayback();
					}
					else
					{
						if (level == true)
							Application.LoadLevel (levels);
					}
				}
			}
	}
}
