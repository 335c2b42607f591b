/// <summary>
/// On mouse release, sets the save flag of the assigned findobjsave.
/// </summary>
[System.Serializable]
public class savebutt : UnityEngine.MonoBehaviour {
    public findobjsave sc;
    public void OnMouseUp() {
        sc.save = true;
    }
}
