[System.Serializable]
public class spawng : UnityEngine.MonoBehaviour {
    private UnityEngine.GameObject gol;
    public UnityEngine.GameObject sp;
    public domrem msc;
    private golem sc;
    public spawng() {
    }
    public void Update() {
        if (gol == null) {
            gol = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.sp, new UnityEngine.Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), UnityEngine.Quaternion.identity));
            gol.active = true;
            gol.name = "golem";
            sc = ((golem)gol.GetComponent(typeof(golem)));
            sc.st = this.gameObject;
        }
    }
}
