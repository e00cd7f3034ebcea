/*
 * Keeps two tk2d sprite animators in step by copying animatorA's current frame onto animatorB.
 */
using UnityEngine;

public class AnimationSynch : MonoBehaviour
{
	public tk2dSpriteAnimator animatorA;
	public tk2dSpriteAnimator animatorB;
	
	void Start ()
	{
		// The first sync runs five seconds after start and then repeats every five seconds.
		InvokeRepeating ("SynchAnimations", 5, 5);
	}

	void SynchAnimations ()
	{

		animatorB.SetFrame (animatorA.CurrentFrame);
	}

	void Update ()
	{
	
	}
}
