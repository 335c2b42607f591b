/*
 * Casts a 5-unit forward ray each frame and, on hitting a collider named "zombie", hands that
 * object to the linked golem.
 */
using UnityEngine;

public class gatt : MonoBehaviour {
public GameObject mob;
public golem ms;
public bool viz;

public void Update () {
	Ray ray = new Ray(transform.position, transform.forward);
	RaycastHit hit = new RaycastHit();
	
	// Scanning stops once viz is set, until golem clears it after its target is gone.
	if (!viz && Physics.Raycast (ray, out hit, 5)) {
		if (hit.collider.name == "zombie") {
			viz = true;
			ms.viz = true;
			mob = hit.collider.gameObject;
			ms.mob = hit.collider.gameObject;
		}
	}
}
}
