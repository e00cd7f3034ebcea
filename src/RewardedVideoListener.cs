/*
 * A singleton that shows an IronSource rewarded video and grants resources through Stats whenever
 * one ends.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class RewardedVideoListener : MonoBehaviour {

	public static RewardedVideoListener Instance;

	public Stats stats;

	public Messenger statusMsg;
	// Use this for initialization
	void Awake(){

		if (Instance == null) {
			Instance = this;
		} else if (Instance != this) {
			Destroy (this.gameObject);
		}
	}
	void Start () {
		IronSourceEvents.onRewardedVideoAdEndedEvent += RewardedVideoAdEndedEvent;
	}

	public void ShowAd(){
		this.gameObject.GetComponent<IronSourceInitializer> ().showRewardedVideo ();
	}

	void RewardedVideoAdEndedEvent (){
		// Passes 2 as the third of seven amounts, with all the others zero.
		stats.AddResources (0,0,2,0,0,0,0);
	}
}
