// Stand-in for 2D Toolkit's sprite components. Nothing is drawn, and frames do not advance by
// themselves.
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
	public int CurrentFrame { get; private set; }

	public void SetFrame (int currFrame)
	{
		CurrentFrame = currFrame;
	}
}

public class tk2dSprite : MonoBehaviour
{
	public Vector3 scale = new Vector3 (1f, 1f, 1f);
	public Color color = new Color (1f, 1f, 1f, 1f);
}
