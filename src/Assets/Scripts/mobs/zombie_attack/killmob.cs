/*
 * Attacks a zombie in front when at least tt seconds have passed and the shared sbor holds at
 * least nado in attack1. A hit costs nado from attack1, subtracts attack from the zombie's lives
 * and shows ps for tt/2 seconds.
 */
using UnityEngine;

public class killmob : MonoBehaviour {
private GameObject mob;
private lives sc;
public GameObject ps;
public float dlina = 1.5f;
public float tt = 0.5f;
public int nado;
private float pst;
private bool psb;
public sbor ms;
/// <summary>
/// Starts at 0.5, so with the default tt the first attack is ready immediately.
/// </summary>
private float time = 0.5f;
public int attack = 4;

void Update () {
Ray ray = new Ray(transform.position, transform.forward);
RaycastHit hit = new RaycastHit();
	
	if(time<tt) time +=Time.deltaTime;
	// Once ready, the raycast repeats every frame until a hit resets the timer.
	if(time>=tt){
	if (Physics.Raycast (ray, out hit, dlina)) {
		if (hit.collider.name == "zombie" && ms.attack1 >= nado) {
			mob = hit.collider.gameObject;
			sc = (lives)mob.GetComponent(typeof(lives));
			sc.q = sc.q - attack;
			sc.uron = true;
			ms.attack1 = ms.attack1 - nado;
			ps.active = true;
			psb = true;
			time = 0;
	} }}
	
	if(psb){
		if(pst<tt/2) pst +=Time.deltaTime;
		if(pst>=tt/2){ ps.active = false; pst = 0; psb = false;}
	}
}
}
