/*
 * One step in a click sequence tracked by the "spec" key, which Update reads every frame. A click
 * counts only when spec equals nygno. An ordinary step writes its nomer to spec, recolors This and
 * locks itself. A final step stops anim, resets spec to 0, and gives control back to Player.
 */
using UnityEngine;

[System.Serializable]
public class zagadka : MonoBehaviour 
{
	public int nomer;
	public int nygno;
	int loading;

	public bool finaled = false;
	public Animator anim;
	public bool use;
	public GameObject This;
	public Color Colores;

	public GameObject Player;
	public Camera Camera1;

	int _is = 0;

	public void OnMouseUp() 
	{
		// Example of the required order: if f has just reset spec to 0, only an element with nygno
		// 0 responds. If that element has nomer 1, the next one must have nygno 1.
		if (loading == nygno)
		{
			if (use == false & finaled == false)
			{
				PlayerPrefs.SetInt("spec", nomer);
				PlayerPrefs.Save();
				print("Save");
		
				use = true;
				this.This.renderer.material.color = Colores;
			}
			if (finaled == true)
			{
				anim.StopPlayback();

				PlayerPrefs.SetInt("spec", 0);
				PlayerPrefs.Save();
				print("Save");

				this.This.renderer.material.color = Colores;

				Player.active = true;
				Camera1.active = false;

				PlayerPrefs.SetInt("edit", 2);
				PlayerPrefs.Save();
			}
		}


	}

	public void Update() 
	{
		loading = PlayerPrefs.GetInt("spec");

		
	}

}
