using Assets.SimpleAndroidNotifications;
using GameSparks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts from an empty scene, with the singletons and saved values the tests touch reset.
public abstract class SceneTest
{
	/// <summary>
	/// The engine, these singletons and the saved values are static, so tests run one at a time and
	/// each starts by clearing them.
	/// </summary>
	protected SceneTest ()
	{
		Engine.Clear ();
		Data.Instance = null;
		InAppManager.Instance = null;
		RewardedVideoListener.Instance = null;
		GSSInAppPurchases.Pays = false;
		NotificationManager.CancelAll ();
		// With TownHall at 0 the removables are placed; a saved 1 suppresses them.
		PlayerPrefs.SetInt ("TownHall", 0);
	}

	protected static T Add<T> (string name) where T : Component, new()
	{
		return new GameObject (name).AddComponent<T> ();
	}

	protected static Stats AddStats ()
	{
		Stats stats = Add<Stats> ("Stats");
		stats.resourceLabels = new Text[7];
		stats.creatorMenuLabels = new Text[7];
		for (int i = 0; i < 7; i++) {
			stats.resourceLabels[i] = Add<Text> ("HUD");
			stats.creatorMenuLabels[i] = Add<Text> ("Creator menu");
		}
		return stats;
	}

	protected static InAppManager AddInAppManager ()
	{
		Add<AudioSource> ("MusicManager").gameObject.AddComponent<MusicManager> ();
		InAppManager inApp = Add<InAppManager> ("InAppManager");
		inApp.GetMoreGemsDialog = new GameObject ("GetMoreGemsDialog");
		inApp.GetMoreGemsDialog.SetActive (false);
		return inApp;
	}
}
