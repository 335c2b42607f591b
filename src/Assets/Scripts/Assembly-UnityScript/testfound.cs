/// <summary>
/// At start, finds the scene object named nam and stores it in go.
/// </summary>
[System.Serializable]
public class testfound : UnityEngine.MonoBehaviour {
    public string nam;
    private UnityEngine.GameObject go;
    public void Start() {
        go = UnityEngine.GameObject.Find(nam);
    }
}
