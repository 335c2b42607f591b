[System.Serializable]
public class restart : UnityEngine.MonoBehaviour {
    private string lev;
    public restart() {
        this.lev = string.Empty;
    }
    public void OnMouseUp() {
        lev = UnityEngine.Application.loadedLevelName;
        UnityEngine.Application.LoadLevel(lev);
    }
}
