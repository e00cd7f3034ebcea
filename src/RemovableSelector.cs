using UnityEngine;

public class RemovableSelector : MonoBehaviour
{

    /// <summary>
    /// Defaults to -1 until PlaceRemovables indexes the removable.
    /// </summary>
    public int removableIndex = -1;
    public int iColumn;
    public int jRow;
}
