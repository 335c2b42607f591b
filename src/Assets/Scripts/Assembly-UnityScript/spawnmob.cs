/// <summary>
/// Spawns active clones of zom, named zombie, at one of four points during the last 300 seconds of
/// each sbor countdown. The zad timer fills faster on later nights, and once it reaches tt, one
/// clone appears at a random point with a random offset and the timer restarts.
/// </summary>
[System.Serializable]
public class spawnmob : UnityEngine.MonoBehaviour {
    public sbor sc;
    public UnityEngine.Transform p1;
    public UnityEngine.Transform p2;
    public UnityEngine.Transform p3;
    public UnityEngine.Transform p4;
    public UnityEngine.GameObject zom;
    public float tt;
    private float rand1;
    private int rand2;
    private float zad;
    private UnityEngine.Vector3 sp1;
    public spawnmob() {
        tt = 9;
    }
    public void Update() {
        // Spawning runs only while sc.time is below 300; zad keeps its value outside that window,
        // so leftover progress carries into the next one.
        if (!(sc.time >= 300)) {
            if (!(zad >= tt)) {
                // The fill rate is deltaTime times night, capped at 3: with tt at 9, a spawn comes
                // every 9 seconds on night 1, every 4.5 on night 2 and every 3 from night 3 on.
                if (sc.night < 3) {
                    zad += UnityEngine.Time.deltaTime * sc.night;
                }
                if (sc.night >= 3) {
                    zad += UnityEngine.Time.deltaTime * 3;
                }
            }
            if (!(zad < tt)) {
                // Integer Random.Range excludes its upper bound, so rand2 is 1 to 4 and exactly
                // one branch runs and resets zad.
                rand2 = UnityEngine.Random.Range(1, 5);
                UnityEngine.GameObject mob;
                if (rand2 == 1) {
                    // Clones at p1 and p2 are shifted along x by a whole number from -10 to 9, and
                    // those at p3 and p4 along z by -5 to 4.
                    rand1 = UnityEngine.Random.Range(-10, 10);
                    mob = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.zom, new UnityEngine.Vector3(this.p1.transform.position.x + rand1, this.p1.transform.position.y, this.p1.transform.position.z), UnityEngine.Quaternion.identity));
                    mob.active = true;
                    mob.name = "zombie";
                    zad = 0;
                }
                if (rand2 == 2) {
                    rand1 = UnityEngine.Random.Range(-10, 10);
                    UnityEngine.GameObject mob2;
                    mob2 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.zom, new UnityEngine.Vector3(this.p2.transform.position.x + rand1, this.p2.transform.position.y, this.p2.transform.position.z), UnityEngine.Quaternion.identity));
                    mob2.active = true;
                    mob2.name = "zombie";
                    zad = 0;
                }
                if (rand2 == 3) {
                    rand1 = UnityEngine.Random.Range(-5, 5);
                    UnityEngine.GameObject mob3;
                    mob3 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.zom, new UnityEngine.Vector3(this.p3.transform.position.x, this.p3.transform.position.y, this.p3.transform.position.z + rand1), UnityEngine.Quaternion.identity));
                    mob3.active = true;
                    mob3.name = "zombie";
                    zad = 0;
                }
                if (rand2 == 4) {
                    rand1 = UnityEngine.Random.Range(-5, 5);
                    UnityEngine.GameObject mob4;
                    mob4 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.zom, new UnityEngine.Vector3(this.p4.transform.position.x, this.p4.transform.position.y, this.p4.transform.position.z + rand1), UnityEngine.Quaternion.identity));
                    mob4.active = true;
                    mob4.name = "zombie";
                    zad = 0;
                }
            }
        }
    }
}
