/// <summary>
/// At start, gives one target a random color whose red, green and blue are each drawn from 0 to 1,
/// with mat0gui1lig2 choosing the target.
/// </summary>
[System.Serializable]
public class randcolor : UnityEngine.MonoBehaviour {
    public int mat0gui1lig2;
    public void Start() {
        // 0 tints this renderer's material, 1 this GUITexture and 2 this Light; any other value
        // changes nothing.
        if (mat0gui1lig2 == 0) {
            this.renderer.material.color = new UnityEngine.Color(UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f));
        }
        if (mat0gui1lig2 == 1) {
            ((UnityEngine.GUITexture)this.GetComponent(typeof(UnityEngine.GUITexture))).color = new UnityEngine.Color(UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f));
        }
        if (mat0gui1lig2 == 2) {
            ((UnityEngine.Light)this.GetComponent(typeof(UnityEngine.Light))).color = new UnityEngine.Color(UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f));
        }
    }
}
