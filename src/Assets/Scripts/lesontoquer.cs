using UnityEngine;

[System.Serializable]
public class lesontoquer : MonoBehaviour
{
	public Quaternion qr;
}
