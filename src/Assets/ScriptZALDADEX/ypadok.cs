/*
 * Hides the Obj overlay at start. Any trigger entry shows it and starts a fade-in that adds speed
 * to alpha each frame. Once alpha reaches 0.5, scene levels is loaded; at 0.005 this takes about
 * 100 frames.
 */
using UnityEngine;

[System.Serializable]
public class ypadok : MonoBehaviour
{
	public GUITexture Obj;
	float a;
	public Color colo = new Color(255, 255, 255, 0);
	public float speed = 0.005F;
	public int levels;

	bool ok = false;

	public void Start() 
	{
		colo = new Color(255, 255, 255, 0);
		Obj.color = colo;
		Obj.active = false;
	}



	public void OnTriggerEnter() 
	{
		ok = true;

		Obj.active = true;

	}

	public void Update()
	{
		if (ok == true)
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
				

				Application.LoadLevel (levels);
			}
		}

	}
}
