/// <summary>
/// Draws ran from 1 to 9 at start and activates r1, r2 or r3 on 5, 6 or 7, each one time in nine.
/// </summary>
[System.Serializable]
public class reklam : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject r1;
    public UnityEngine.GameObject r2;
    public UnityEngine.GameObject r3;
    public int ran;
    public void Start() {
        ran = UnityEngine.Random.Range(1, 10);
        if (ran == 5) {
            r1.active = true;
        }
        if (ran == 6) {
            r2.active = true;
        }
        if (ran == 7) {
            r3.active = true;
        }
    }
}
