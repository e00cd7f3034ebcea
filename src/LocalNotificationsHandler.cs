/*
 * Schedules local notifications through NotificationManager with a delay given in seconds, and
 * cancels every pending one when the component starts.
 */
using UnityEngine;
using Assets.SimpleAndroidNotifications;
using System;
using GooglePlayGames;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.Advertisements;

public class LocalNotificationsHandler : MonoBehaviour {

	private bool isConstructionNotification;

	// Use this for initialization
	void Start () {
		NotificationManager.CancelAll ();
	}

	public void RegisterNotification(string Heading , string Detail , int Time_Sec){
		Debug.Log ("Registering Notification for " + Heading);
		// The seconds become a TimeSpan delay, so 3600 schedules the notification an hour ahead.
		NotificationManager.SendWithAppIcon(TimeSpan.FromSeconds(Time_Sec), Heading, Detail ,
			Color.green, NotificationIcon.Message);
	}

	public void RegisterConstructionNotification(string Heading , string Detail , int Time_Sec){
		// The flag is never reset in this class, so only the first construction notification per
		// component instance is scheduled and later calls do nothing.
		if (isConstructionNotification == false) {
			Debug.Log ("Registering Notification for " + Heading);
			isConstructionNotification = true;
			NotificationManager.SendWithAppIcon (TimeSpan.FromSeconds (Time_Sec), Heading, Detail,
				Color.green, NotificationIcon.Message);
		}
	}

}
