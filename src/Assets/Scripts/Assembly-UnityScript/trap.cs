/// <summary>
/// While sost, reached through sc.sc, is 0, casts a ray 0.9 units forward each frame. A hit on an
/// object named zombie sets its lives uron flag, subtracts yron from its q, sets sost to 1 and
/// plays namean on animobj.
/// </summary>
[System.Serializable]
public class trap : UnityEngine.MonoBehaviour {
    public lives liv;
    public domrem sc;
    public int yron;
    public string namean;
    public UnityEngine.Animation animobj;
    public trap() {
        this.namean = string.Empty;
    }
    public void Start() {
        // If sost is already 1 at start, the animation plays at once.
        if (!(sc.sc == null)) {
            if (sc.sc.sost == 1) {
                this.animobj.Play(this.namean);
            }
        }
    }
    public void Update() {
        if (!(sc.sc == null)) {
            if (sc.sc.sost == 0) {
                UnityEngine.Ray ray = new UnityEngine.Ray(this.transform.position, this.transform.forward);
                UnityEngine.RaycastHit hit = new UnityEngine.RaycastHit();
                if (UnityEngine.Physics.Raycast(ray, out hit, 0.9f)) {
                    if (hit.collider.name == "zombie") {
                        liv = ((lives)hit.collider.gameObject.GetComponent(typeof(lives)));
                        liv.uron = true;
                        liv.q = liv.q - this.yron;
                        // With sost at 1, the trap stops hitting until sost returns to 0.
                        sc.sc.sost = 1;
                        this.animobj.Play(this.namean);
                    }
                }
            }
        }
    }
}
