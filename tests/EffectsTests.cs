using UnityEngine;
using Xunit;

public class EffectsTests : SceneTest
{
	[Fact]
	public void OnlyTheFirstDataIsKept ()
	{
		Data first = Add<Data> ("Data");
		// The second Data's object is destroyed, so Find no longer sees it, and Instance stays on
		// the first.
		Add<Data> ("Second data");
		Engine.Run (0.02f);
		Assert.Same (first, Data.Instance);
		Assert.Null (GameObject.Find ("Second data"));
	}

	[Fact]
	public void AnimatorBJumpsToAsFrameEveryFiveSeconds ()
	{
		AnimationSynch synch = Add<AnimationSynch> ("Synch");
		synch.animatorA = Add<tk2dSpriteAnimator> ("A");
		synch.animatorB = Add<tk2dSpriteAnimator> ("B");
		synch.animatorA.SetFrame (7);
		synch.animatorB.SetFrame (2);
		// The first sync is at 5 seconds: nothing changes at 4.9, and at 5.1 B holds A's frame.
		Engine.Run (4.9f);
		Assert.Equal (2, synch.animatorB.CurrentFrame);
		Engine.Run (0.2f);
		Assert.Equal (7, synch.animatorB.CurrentFrame);
		synch.animatorA.SetFrame (9);
		Engine.Run (5f);
		Assert.Equal (9, synch.animatorB.CurrentFrame);
	}

	[Fact]
	public void AutoDestructMovesUnderGroupEffectsAndGoes ()
	{
		GameObject groupEffects = new GameObject ("GroupEffects");
		AutoDestruct effect = Add<AutoDestruct> ("Effect");
		effect.DestructTime = 1f;
		// One step moves the effect under GroupEffects; a further second passes DestructTime and
		// it is gone.
		Engine.Run (0.02f);
		Assert.Same (groupEffects.transform, effect.transform.parent);
		Engine.Run (1f);
		Assert.Null (GameObject.Find ("Effect"));
	}

	[Fact]
	public void GraveDepthFollowsTheBuilding ()
	{
		GameObject groupEffects = new GameObject ("GroupEffects");
		Grave grave = Add<Grave> ("Grave");
		for (int i = 0; i < 3; i++)
			new GameObject ("Child " + i).transform.parent = grave.transform;
		grave.transform.GetChild (1).position = new Vector3 (0f, -300f, 0f);
		grave.transform.GetChild (2).position = new Vector3 (4f, 5f, 1f);
		Engine.Run (0.02f);
		Assert.Same (groupEffects.transform, grave.transform.parent);
		// Only the depth changes; the tombstone keeps its own x and y.
		Assert.Equal (-10f / 3000f, grave.transform.GetChild (2).position.z, 6);
		Assert.Equal (5f, grave.transform.GetChild (2).position.y);
	}

	[Fact]
	public void LoadingBarFillsThenHides ()
	{
		LoadingBar bar = Add<LoadingBar> ("LoadingBar");
		bar.loading_Bar = bar.gameObject.AddComponent<UnityEngine.UI.Image> ();
		bar.loading_Bar.fillAmount = 0f;
		// After one second the bar is still filling and shown; by three it is full and hidden.
		Engine.Run (1f);
		Assert.True (bar.loading_Bar.fillAmount < 1f);
		Assert.True (bar.gameObject.activeSelf);
		Engine.Run (2f);
		Assert.True (bar.loading_Bar.fillAmount >= 1f);
		Assert.False (bar.gameObject.activeSelf);
	}

	[Fact]
	public void ParticlesDrawInTheForeground ()
	{
		GameObject sparks = new GameObject ("Sparks");
		sparks.AddComponent<ParticleSystem> ();
		sparks.AddComponent<Renderer> ();
		sparks.AddComponent<SetLayer> ();
		Engine.Run (0.02f);
		Assert.Equal ("Foreground", sparks.GetComponent<Renderer> ().sortingLayerName);
	}

	[Fact]
	public void DyingStarRisesFadesAndGoes ()
	{
		GameObject groupEffects = new GameObject ("GroupEffects");
		tk2dSprite sprite = Add<tk2dSprite> ("Star");
		sprite.gameObject.AddComponent<Star> ().die = true;
		Engine.Run (1f);
		Assert.Same (groupEffects.transform, sprite.transform.parent);
		// After one second the star has risen 5 units, lost 0.04 of its alpha and grown; by 26
		// seconds it is gone.
		Assert.Equal (5f, sprite.transform.position.y, 3);
		Assert.Equal (0.96f, sprite.color.a, 3);
		Assert.True (sprite.scale.x > 1f);
		Engine.Run (25f);
		Assert.Null (GameObject.Find ("Star"));
	}

	[Fact]
	public void StarStaysIdleUntilDie ()
	{
		new GameObject ("GroupEffects");
		tk2dSprite sprite = Add<tk2dSprite> ("Star");
		sprite.gameObject.AddComponent<Star> ();
		// Without die set, the star neither moves, fades nor grows.
		Engine.Run (1f);
		Assert.Equal (0f, sprite.transform.position.y);
		Assert.Equal (1f, sprite.color.a);
		Assert.Equal (1f, sprite.scale.x);
	}
}
