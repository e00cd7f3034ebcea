/*
 * Moves the object under GroupEffects, then destroys it DestructTime seconds later.
 */
using UnityEngine;

public class AutoDestruct : MonoBehaviour {
	
	public float  DestructTime = 2f;

	void Start () {

		transform.parent = GameObject.Find("GroupEffects").transform;
		Destroy(gameObject, DestructTime);
	}
	


}
