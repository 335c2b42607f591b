/// <summary>
/// Names the three coordinate axes X, Y and Z as 0, 1 and 2.
/// </summary>
[System.Serializable]
public enum ConstraintAxis : int {
    X = 0,
    Y = 1,
    Z = 2,
}
