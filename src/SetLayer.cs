/*
 * On start, puts this object's particle renderer on the Foreground sorting layer.
 */
using UnityEngine;

public class SetLayer : MonoBehaviour {

	void Start () {
		GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingLayerName = "Foreground";
	}
}
