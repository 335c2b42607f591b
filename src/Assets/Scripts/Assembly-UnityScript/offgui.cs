/// <summary>
/// Escape toggles between two states kept in the on flag: the first press raises objoff1 by 100
/// units, deactivates objoff2 and makes cam orthographic, and the next press undoes all three.
/// </summary>
[System.Serializable]
public class offgui : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform objoff1;
    public UnityEngine.GameObject objoff2;
    public UnityEngine.Camera cam;
    private bool on;
    public void Update() {
        if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Escape)) {
            if (!(on)) {
                {
                    UnityEngine.Vector3 raised = objoff1.transform.position;
                    raised.y = objoff1.transform.position.y + 100;
                    objoff1.transform.position = raised;
                }
                objoff2.active = false;
                cam.orthographic = true;
                on = true;
            } else {
                if (on) {
                    {
                        // Both branches move by exactly 100, so objoff1 is back at its starting
                        // height after every second press.
                        UnityEngine.Vector3 lowered = objoff1.transform.position;
                        lowered.y = objoff1.transform.position.y - 100;
                        objoff1.transform.position = lowered;
                    }
                    objoff2.active = true;
                    cam.orthographic = false;
                    on = false;
                }
            }
        }
    }
}
