using UnityEngine;

[System.Serializable]
public class povorot : MonoBehaviour
{
	/// <summary>
	/// One rotation. Colony makes four holders, at 0, 90, 180 and 270 degrees.
	/// </summary>
	public Quaternion qr;
}
