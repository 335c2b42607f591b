/// <summary>
/// Shows nine counters on matching GUIText labels every frame, and runs a repeating countdown in
/// time that increments night at each expiry while dn is true. spawnmob reads time and night to
/// decide when and how fast zombies appear.
/// </summary>
[System.Serializable]
public class sbor : UnityEngine.MonoBehaviour {
    public int jitel;
    public int derevo;
    public int psheno;
    public int cobla;
    public int iron;
    public int glass;
    public int lat;
    public int mex;
    public int attack1;
    public int night;
    public int dh;
    public int dd1;
    public int dd2;
    public int dd3;
    public float time;
    public UnityEngine.GUIText guig;
    public UnityEngine.GUIText guic;
    public UnityEngine.GUIText guip;
    public UnityEngine.GUIText guij;
    public UnityEngine.GUIText guid;
    public UnityEngine.GUIText guii;
    public UnityEngine.GUIText guil;
    public UnityEngine.GUIText guim;
    public UnityEngine.GUIText guia1;
    public float st;
    public int zk;
    public bool dn;
    /// <summary>
    /// The first period lasts 1400 seconds and later ones restart from st at 600, so night becomes
    /// 2 after 1400 s and 3 after 2000 s.
    /// </summary>
    public sbor() {
        derevo = 40;
        psheno = 20;
        night = 1;
        time = 1400;
        st = 600;
        dn = true;
    }
    public void Update() {
        guij.text = System.Convert.ToString(jitel);
        guid.text = System.Convert.ToString(derevo);
        guip.text = System.Convert.ToString(psheno);
        guic.text = System.Convert.ToString(cobla);
        guii.text = System.Convert.ToString(iron);
        guig.text = System.Convert.ToString(glass);
        guil.text = System.Convert.ToString(lat);
        guim.text = System.Convert.ToString(mex);
        guia1.text = System.Convert.ToString(attack1);
        if (dn) {
            if (!(time <= 0)) {
                time -= UnityEngine.Time.deltaTime;
            }
            // Any overshoot below zero is dropped, because time is set back to st rather than
            // added to.
            if (!(time > 0)) {
                time = st;
                ++night;
            }
        }
    }
}
