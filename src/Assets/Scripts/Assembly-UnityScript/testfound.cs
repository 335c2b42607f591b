[System.Serializable]
public class testfound : UnityEngine.MonoBehaviour {
    public string nam;
    private UnityEngine.GameObject go;
    public testfound() {
    }
    public void Start() {
        go = UnityEngine.GameObject.Find(nam);
    }
}
