/// <summary>
/// When no clone exists, copies sp here, activates it, names it golem and sets its golem
/// component's st to this spawner, so a destroyed clone is replaced on the next frame.
/// </summary>
[System.Serializable]
public class spawng : UnityEngine.MonoBehaviour {
    private UnityEngine.GameObject gol;
    public UnityEngine.GameObject sp;
    public domrem msc;
    private golem sc;
    public void Update() {
        if (gol == null) {
            gol = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.sp, this.transform.position, UnityEngine.Quaternion.identity));
            gol.active = true;
            gol.name = "golem";
            sc = ((golem)gol.GetComponent(typeof(golem)));
            sc.st = this.gameObject;
        }
    }
}
