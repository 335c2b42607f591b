/*
 * A MonoBehaviour that holds eleven public float values for the Inspector and has no behaviour of
 * its own.
 */
using UnityEngine;

[System.Serializable]
public class scanvis : MonoBehaviour
{
	public float id666;
	public float id101;
	public float id1;
	public float id2;
	public float id3;
	public float id4;
	public float id5;
	public float id10;
	public float id11;
	public float id12;
	public float id13;
}
