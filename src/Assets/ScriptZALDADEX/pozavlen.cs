/*
 * Fades Obj in from alpha 0 to 0.5 when poyav is set, or out from 0.5 to 0 otherwise. Each frame
 * it steps by speed and clamps at the end value, so the default 0.005 takes about 100 frames.
 */
using UnityEngine;

[System.Serializable]
public class pozavlen : MonoBehaviour
{
	public GUITexture Obj;
	float a;
	public Color colo = new Color(0.5f, 0.5f, 0.5f, 0);
	public float speed = 0.005F;
	public bool poyav = false;

	public void Start() 
	{
		// Start only picks the starting alpha a. The colo built here is never applied, because
		// Update writes Obj.color from a.
		if (poyav == true) 
		{
			a = 0F;
			colo = new Color(0.5f, 0.5f, 0.5f, 0.5F);
		}

		if (poyav == false) 
		{	
			a = 0.5F;
			colo = new Color(0.5f, 0.5f, 0.5f, 0.0F);
		}
	}

	public void Update()
	{
		if (poyav == true) 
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
			}
		}
		
		if (poyav == false) 
		{
			if (a <= 0) 
			{

			} 
			else 
			{
				a = a - speed;
				colo = new Color(0.5f, 0.5f, 0.5f, a);
				Obj.color = colo;
			}

			if (a <= 0)
			{
				a = 0;
				colo = new Color(0.5f, 0.5f, 0.5f, a);
				Obj.color = colo;
			}
		}
	}
}
