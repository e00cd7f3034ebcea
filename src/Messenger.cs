using UnityEngine;

public class Messenger : MonoBehaviour {
}
