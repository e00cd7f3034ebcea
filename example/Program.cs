using System;
using System.Collections.Generic;
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;

// Builds in code the one scene the game's scripts run in, runs the player loop and prints what
// the scene then holds.
static class Program
{
	static void Main ()
	{
		// Nothing refers to this object, but effects such as AutoDestruct, Grave and Star find it
		// by name and move under it, so it must exist before the loop runs.
		GameObject groupEffects = new GameObject ("GroupEffects");

		Stats stats = new GameObject ("Stats").AddComponent<Stats> ();
		// Seven labels per menu, as the tests build them; gems are written to index 2.
		stats.resourceLabels = Labels ("HUD");
		stats.creatorMenuLabels = Labels ("Creator menu");

		GameObject music = new GameObject ("MusicManager");
		music.AddComponent<AudioSource> ();
		music.AddComponent<MusicManager> ();

		new GameObject ("Data").AddComponent<Data> ();

		GridManager grid = new GameObject ("GridManager").AddComponent<GridManager> ();
		grid.columns = 10;
		grid.rows = 10;

		PlaceRemovables removables = new GameObject ("PlaceRemovables").AddComponent<PlaceRemovables> ();
		removables.stats = stats;
		removables.RemovablesPf = new[] { Prefab<RemovableSelector> ("Rock"), Prefab<RemovableSelector> ("Tree") };
		removables.GrassRemovablePf = new[] { Prefab<GrassSelector> ("Grass"), Prefab<GrassSelector> ("Tall grass") };
		// GrassTypes, pos_i and pos_j hold one entry per marker below, so their length follows
		// that list.
		removables.GrassTypes = new[] { 0, 1 };
		removables.pos_i = new int[2];
		removables.pos_j = new int[2];
		// Each removable lands in the grid cell under its marker: here cells (3, 4) and (7, 2).
		removables.removeablesTransforms = new List<Transform> { Marker (3, 4), Marker (7, 2) };
		removables.GroupRemovables = new GameObject ("GroupRemovables");

		GameObject loading = new GameObject ("LoadingBar");
		loading.AddComponent<LoadingBar> ().loading_Bar = loading.AddComponent<Image> ();
		// Image starts full, so the bar is emptied first; within the six seconds run below it
		// fills and hides.
		loading.GetComponent<Image> ().fillAmount = 0f;

		new GameObject ("LocalNotificationsHandler").AddComponent<LocalNotificationsHandler> ();

		GameObject dialog = new GameObject ("GetMoreGemsDialog");
		dialog.SetActive (false);
		new GameObject ("InAppManager").AddComponent<InAppManager> ().GetMoreGemsDialog = dialog;

		GameObject ads = new GameObject ("RewardedVideoListener");
		ads.AddComponent<IronSourceInitializer> ();
		ads.AddComponent<RewardedVideoListener> ().stats = stats;

		GameObject store = new GameObject ("Store");
		store.AddComponent<ConsoliStore> ();
		// Each SKU becomes one Soomla good: consumables single-use, non-consumables lifetime.
		store.AddComponent<PELDERIXInAppPurchases> ().SKUS = new List<SKU> {
			new SKU { ID = "com.ids.age.of.kingdom.offline.empire.100.diamonds", productType = ProductType.Consumable },
			new SKU { ID = "remove.ads", productType = ProductType.NonConsumable }
		};

		AnimationSynch synch = new GameObject ("AnimationSynch").AddComponent<AnimationSynch> ();
		synch.animatorA = new GameObject ("Flag A").AddComponent<tk2dSpriteAnimator> ();
		synch.animatorB = new GameObject ("Flag B").AddComponent<tk2dSpriteAnimator> ();
		// B is set to A's frame every five seconds, so after the run both read 7.
		synch.animatorA.SetFrame (7);

		// This is longer than the run, so Smoke is still listed under GroupEffects.
		new GameObject ("Smoke").AddComponent<AutoDestruct> ().DestructTime = 10f;

		GameObject grave = new GameObject ("Grave");
		// Grave reads its children by index in this order; the building's height sets the
		// tombstone's depth.
		foreach (string part in new[] { "Shadow", "Building", "Tombstone" })
			new GameObject (part).transform.parent = grave.transform;
		grave.transform.GetChild (1).position = new Vector3 (0f, -300f, 0f);
		grave.AddComponent<Grave> ();

		GameObject star = new GameObject ("Star");
		star.AddComponent<tk2dSprite> ();
		star.AddComponent<Star> ();

		GameObject sparks = new GameObject ("Sparks");
		sparks.AddComponent<ParticleSystem> ();
		sparks.AddComponent<Renderer> ();
		sparks.AddComponent<SetLayer> ();

		// 6 seconds is 300 steps of 0.02 seconds.
		Engine.Run (6f);

		Console.WriteLine ("Removables:");
		foreach (Transform removable in Children (removables.GroupRemovables.transform)) {
			RemovableSelector selector = removable.GetComponent<RemovableSelector> ();
			Console.WriteLine ("  " + removable.gameObject.name + " #" + selector.removableIndex + " in cell (" + selector.iColumn + ", " + selector.jRow + ") at " + removable.position
				+ ", grass #" + removable.GetChild (0).GetComponent<GrassSelector> ().grassIndex);
		}
		Console.WriteLine ("Loading bar: fill " + loading.GetComponent<Image> ().fillAmount + ", " + (loading.activeSelf ? "shown" : "hidden"));
		Console.WriteLine ("Store goods:");
		foreach (VirtualGood good in SoomlaStore.Goods)
			Console.WriteLine ("  " + good.Name + ": " + good.GetType ().Name + " " + good.ItemId);
		Console.WriteLine ("Animators: A at frame " + synch.animatorA.CurrentFrame + ", B at frame " + synch.animatorB.CurrentFrame);
		Console.WriteLine ("Under GroupEffects:");
		foreach (Transform effect in Children (groupEffects.transform))
			Console.WriteLine ("  " + effect.gameObject.name);
		Console.WriteLine ("Grave depth: " + grave.transform.GetChild (2).position.z);
		Console.WriteLine ("Particles' sorting layer: " + sparks.GetComponent<Renderer> ().sortingLayerName);
		Console.WriteLine ("Workshop data: " + (Data.Instance != null ? "shared" : "missing"));
	}

	static Text[] Labels (string menu)
	{
		Text[] labels = new Text[7];
		for (int i = 0; i < labels.Length; i++)
			labels[i] = new GameObject (menu + " label " + i).AddComponent<Text> ();
		return labels;
	}

	static GameObject Prefab<T> (string name) where T : Component, new()
	{
		GameObject prefab = new GameObject (name);
		prefab.AddComponent<T> ();
		return prefab;
	}

	static Transform Marker (float x, float y)
	{
		Transform marker = new GameObject ("Marker").transform;
		marker.position = new Vector3 (x, y, 0f);
		return marker;
	}

	static IEnumerable<Transform> Children (Transform parent)
	{
		for (int i = 0; i < parent.childCount; i++)
			yield return parent.GetChild (i);
	}
}
