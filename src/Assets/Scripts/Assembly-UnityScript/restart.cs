/// <summary>
/// Reloads the current scene by name when the mouse is released here.
/// </summary>
[System.Serializable]
public class restart : UnityEngine.MonoBehaviour {
    public void OnMouseUp() {
        UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevelName);
    }
}
