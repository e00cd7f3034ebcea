/*
 * Moves under GroupEffects on start; once die is set, each physics step raises, grows and fades
 * the sprite, and destroys it when alpha reaches zero.
 */
using UnityEngine;

public class Star : MonoBehaviour
{
	public bool die;
	public float alpha = 1f;
	public float scale = 1f;
	void Start ()
	{
		transform.parent = GameObject.Find ("GroupEffects").transform;
	}

	void FixedUpdate ()
	{
		if (die) {
			if (alpha > 0) {
				scale += 0.0001f;
				// Starting from alpha 1, the fade lasts 1250 steps.
				alpha -= 0.0008f;
				transform.position += new Vector3 (0f, 0.1f, 0f);
				gameObject.GetComponent<tk2dSprite> ().scale = new Vector3 (scale, scale, 1f);
				Color sColor = gameObject.GetComponent<tk2dSprite> ().color;
				gameObject.GetComponent<tk2dSprite> ().color = new Color (sColor.r, sColor.g, sColor.b, alpha);
			} else {

				Destroy (gameObject);
			}
		}
	}
}
