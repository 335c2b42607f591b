/*
 * Holds a zombie's health q, scaled by sc.night at start. Setting uron flashes the four parts in
 * urc for 0.4 seconds and then restores stc. At q of 0 or below, gm is destroyed and sc.zk goes up
 * by one. While a ship has set bsh, sh, shy and tsh, shy is subtracted every tsh seconds.
 */
using UnityEngine;

public class lives : MonoBehaviour {
public float q = 10;
public GameObject gm;
public sbor sc;
public bool uron;
public GameObject t1;
public GameObject t2;
public GameObject t3;
public GameObject t4;
public Color urc;
private float time;
public ship sh;
public int shy;
public float tsh;
public bool bsh;
private float shtt;
public Color stc;

public void Start() {
q *= sc.night;
}

public void Update () {
	if(uron){
		if(time<0.4f){
			time += Time.deltaTime;
			t1.renderer.material.color = urc;
			t2.renderer.material.color = urc;
			t3.renderer.material.color = urc;
			t4.renderer.material.color = urc;
		} if(time>=0.4f){
			t1.renderer.material.color = stc;
			t2.renderer.material.color = stc;
			t3.renderer.material.color = stc;
			t4.renderer.material.color = stc;
			uron = false;
		time = 0;}
	}
	if(q<=0){sc.zk =sc.zk+1; Object.DestroyObject(gm);}
	if(bsh){
		if(sh!=null){
			if(shtt<tsh){ shtt +=Time.deltaTime;}
			// Ship damage also sets uron, so each tick triggers the flash.
			if(shtt>=tsh){q -=shy; uron = true; shtt = 0;}
		}
		// Losing the ship stops the ticks, but shtt keeps its partial count for the next ship.
		if(sh==null) {bsh=false;}
	} 
}
}
