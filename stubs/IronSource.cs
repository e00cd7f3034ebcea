// Stand-in for the rewarded-video ad network. There is no video to show, so showing one ends it at
// once and raises the ad-ended event.
using System;
using UnityEngine;

public static class IronSourceEvents
{
	public static event Action onRewardedVideoAdEndedEvent;

	internal static void RewardedVideoAdEnded ()
	{
		onRewardedVideoAdEndedEvent?.Invoke ();
	}
}

public class IronSourceInitializer : MonoBehaviour
{
	public void showRewardedVideo ()
	{
		IronSourceEvents.RewardedVideoAdEnded ();
	}
}
