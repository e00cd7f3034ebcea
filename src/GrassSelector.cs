/*
 * Data component holding grass collision, destruction, index, type and structure class values.
 */
using UnityEngine;

public class GrassSelector : MonoBehaviour
{

    public bool inCollision = false;
    public bool isDestroyed = false;
    public int grassIndex = -1;
    public int grassType = 0;
    public string structureClass;
}
