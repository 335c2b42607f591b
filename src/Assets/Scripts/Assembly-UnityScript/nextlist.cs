/// <summary>
/// When the mouse is released on this object, moves list1 up 100 units and list2 down 100 units on
/// y, and each further click shifts them again by the same amounts.
/// </summary>
[System.Serializable]
public class nextlist : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform list1;
    public UnityEngine.Transform list2;
    public void OnMouseUp() {
        {
            UnityEngine.Vector3 position1 = list1.transform.position;
            position1.y = list1.transform.position.y + 100;
            list1.transform.position = position1;
        }
        {
            UnityEngine.Vector3 position2 = list2.transform.position;
            position2.y = list2.transform.position.y - 100;
            list2.transform.position = position2;
        }
    }
}
