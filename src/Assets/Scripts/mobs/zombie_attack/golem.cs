/*
 * Walks toward st until gatt reports a zombie, then chases that zombie and damages its lives by
 * yron whenever a 0.2-unit forward ray touches it and the tt-second cooldown is ready. If st no
 * longer exists, th is destroyed instead. When the chased zombie is gone, this script and gatt
 * both go back to searching.
 */
using UnityEngine;

public class golem : MonoBehaviour {
public GameObject mob;
public GameObject st;
public float speed = 0.02f;
public bool viz;
public int yron = 10;
private lives lif;
private Transform tr;
public float tt = 0.8f;
private float time;
private bool ok;
private Animation anim;
public string an = "gattack";
public bool dot;
public gatt ms;
public GameObject th;

public void Start () {
	tr = (Transform) GetComponent(typeof(Transform));
	anim = (Animation) GetComponent(typeof(Animation));
}

public void Update () {
	if(st==null){Object.DestroyObject(th);}
	if(st!=null){
Ray ray = new Ray(transform.position, transform.forward);
	RaycastHit hit = new RaycastHit();
	
	if (!viz) {
		transform.LookAt (st.transform); 
		transform.position = Vector3.MoveTowards (tr.position, st.transform.position, speed);
	}
	
	if (viz) {
	if(mob!=null){
		transform.LookAt(mob.transform);
		transform.position = Vector3.MoveTowards(tr.position, mob.transform.position, speed);
	if (Physics.Raycast (ray, out hit, 0.2f)) {
		if (hit.collider.name == "zombie") {dot = true;}
		}}}
		
		// The cooldown keeps counting even before a target is found, so the first touch can land
		// at once.
		if(!ok){
			if(time<tt){time+=Time.deltaTime;}
			if(time>=tt){ok = true; time=0;} }
			
			if(dot && mob!=null && ok){
			lif = (lives)mob.GetComponent(typeof(lives));
			lif.q = lif.q - yron;
			lif.uron = true;
			anim.Play(an);
			ok = false;
			// Each hit also shifts this object 0.01 units back along x.
			Vector3 p = transform.position;
			p.x -= 0.01f;
			transform.position = p;
			}
			
			// dot is cleared only here, so after the first touch, hits repeat every tt seconds
			// until the target is destroyed.
			if(mob==null){ms.viz = false; viz = false; dot = false;}
	}}
}
