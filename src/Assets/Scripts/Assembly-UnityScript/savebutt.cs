[System.Serializable]
public class savebutt : UnityEngine.MonoBehaviour {
    public findobjsave sc;
    public savebutt() {
    }
    public void OnMouseUp() {
        sc.save = true;
    }
}
