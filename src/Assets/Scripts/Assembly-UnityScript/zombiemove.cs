/// <summary>
/// Each frame, turns toward ttr and steps at most speed units toward it, so the default 0.01 gives
/// 0.6 units per second at 60 frames per second.
/// </summary>
[System.Serializable]
public class zombiemove : UnityEngine.MonoBehaviour {
    private UnityEngine.Transform tr;
    public UnityEngine.Transform ttr;
    public float speed;
    public zombiemove() {
        speed = 0.01f;
    }
    public void Start() {
        tr = ((UnityEngine.Transform)this.GetComponent(typeof(UnityEngine.Transform)));
    }
    public void Update() {
        this.transform.LookAt(ttr);
        this.transform.position = UnityEngine.Vector3.MoveTowards(tr.position, ttr.position, speed);
    }
}
