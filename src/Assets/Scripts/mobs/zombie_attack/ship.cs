/*
 * While a collider named "zombie" stays inside this trigger, stores this ship and its damage
 * settings on the zombie's lives script, which applies the periodic damage. Exit clears that link.
 */
using UnityEngine;

public class ship : MonoBehaviour {
public int yron;
public float time = 0.7f;
private lives ls;

public void Start() {
// Start overrides the inspector values with 1 damage every 2 seconds.
yron = 1;
time = 2;
}

void OnTriggerStay(Collider vosh){
	if(vosh.name == "zombie"){
	ls = (lives) vosh.gameObject.GetComponent(typeof(lives));
	ls.sh = (ship) gameObject.GetComponent(typeof(ship));
	ls.shy = yron;
	ls.tsh = time;
	ls.bsh = true;
}}

void OnTriggerExit(Collider vish){
	ls = (lives) vish.gameObject.GetComponent(typeof(lives));
	if(ls != null){
	ls.bsh = false;
	ls.sh = null;
	}
}
}
