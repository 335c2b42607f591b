/*
 * At scene start, moves Player to the position checkpoint saved under the same numsave suffix, one
 * unit higher. Missing keys give 0.
 */
using UnityEngine;

[System.Serializable]
public class loadtp : MonoBehaviour
{
	public Transform Player;
	private float x, y, z;
	public int numsave = 1;

	public void Start()
	{

		x = PlayerPrefs.GetFloat("x"+numsave);
		y = PlayerPrefs.GetFloat("y"+numsave);
		z = PlayerPrefs.GetFloat("z"+numsave);

		Player.transform.position = new Vector3(x, y+1, z);
	}
}
