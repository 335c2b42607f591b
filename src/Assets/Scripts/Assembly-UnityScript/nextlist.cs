[System.Serializable]
public class nextlist : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform list1;
    public UnityEngine.Transform list2;
    public nextlist() {
    }
    public void OnMouseUp() {
        {
            UnityEngine.Vector3 position1 = ((UnityEngine.Component)list1).transform.position;
            position1.y = ((UnityEngine.Component)list1).transform.position.y + 100;
            ((UnityEngine.Component)list1).transform.position = position1;
        }
        {
            UnityEngine.Vector3 position2 = ((UnityEngine.Component)list2).transform.position;
            position2.y = ((UnityEngine.Component)list2).transform.position.y - 100;
            ((UnityEngine.Component)list2).transform.position = position2;
        }
    }
}
