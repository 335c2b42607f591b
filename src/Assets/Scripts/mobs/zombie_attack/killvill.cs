/*
 * Destroys every collider that enters this trigger and lowers ms.sost by one. From then on, while
 * sost is 0 or less, each frame shows fail and zeroes five resource counters on ms.sb.
 */
using UnityEngine;

public class killvill : MonoBehaviour {
public BasicDnoSC ms;
public GameObject fail;
private GameObject gm;

void OnTriggerEnter(Collider vosh){
	gm = vosh.gameObject;
	ms.sost--;
	Object.DestroyObject(gm);
}

void Update(){
	if(ms.sost <= 0){
		fail.active = true;
		ms.sb.jitel = 0;
		ms.sb.derevo = 0;
		ms.sb.iron = 0;
		ms.sb.glass = 0;
		ms.sb.cobla = 0;
	}
}
}
