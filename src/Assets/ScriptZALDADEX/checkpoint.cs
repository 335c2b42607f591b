/*
 * Checkpoint trigger that can fire only once. On entry it shows the gui overlay and may save a
 * respawn position. Update then raises the overlay alpha by 0.01 per frame to 0.5, about 50
 * frames. At that point it swaps the skybox and lights, then fades the overlay back to 0.
 */
using UnityEngine;

[System.Serializable]
public class checkpoint : MonoBehaviour
{     public float x, y, z;
	public GameObject close, open, lightstart, lightoff, lighton;
	bool stad = true;
	public Material skybox;
	public GUITexture gui;
	public int num;
	int load;
	bool ok = false;
	bool use;
	float a;
	public Color colo = new Color(255, 255, 255, 0);

	public int numsave = 1;

	public void Start()
	{
		colo = new Color(255, 255, 255, 0);
		gui.color = colo;
		gui.active = false;

		// This value is read only once, so later saves in the same scene do not change load. With
		// no key stored, it is 0.
		load = PlayerPrefs.GetInt("ch"+numsave);
	}

	public void OnTriggerEnter()
	{
		if (use == false)
		{
			gui.active = true;
			a = 0;

			// Saves only when this checkpoint is not behind the stored progress. With load 2, num
			// 1 is skipped, while num 2 writes x, y, z and sets ch to 3.
			if (num >= load)
			{
				PlayerPrefs.SetFloat("x"+numsave, x);
				PlayerPrefs.SetFloat("y"+numsave, y);
				PlayerPrefs.SetFloat("z"+numsave, z);

				PlayerPrefs.SetInt("ch"+numsave, num+1);
				PlayerPrefs.Save();
			}

			close.active = true;

			stad = true;

			ok = true;

			use = true;
		}
	}

	public void Update()
	{
		if (ok == true)
		{
			if (stad == true)
			{
				if (a >= 0.5F) {
				} else {
					a = a + .01F;
					colo = new Color(0.5f, 0.5f, 0.5f, a);
					gui.color = colo;
				}

				if (a >= 0.5F) 
				{
					a = .5F;
					colo = new Color(0.5f, 0.5f, 0.5f, a);
					gui.color = colo;
					RenderSettings.skybox = skybox;
					open.active = false;
					lightoff.active = false;
					lightstart.active = false;
					lighton.active = true;

					stad = false;
				}
				
			}


			if (stad == false)
			{
				if (a <= 0) {
				} else {
					a = a - .01F;
					colo = new Color(0.5f, 0.5f, 0.5f, a);
					gui.color = colo;
				}

				if (a <= 0)
				{
					a = 0;
					colo = new Color(0.5f, 0.5f, 0.5f, a);
					gui.color = colo;

					ok = false;
				}
				
			}




		}
	}
}
