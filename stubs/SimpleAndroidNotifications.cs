// Stand-in for the Android notifications plug-in: there is no device, so it only keeps the
// reminders scheduled until CancelAll empties them.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
	public enum NotificationIcon
	{
		Message
	}

	public static class NotificationManager
	{
		public static readonly List<(TimeSpan Delay, string Title, string Message)> Scheduled = new List<(TimeSpan, string, string)> ();

		public static void CancelAll ()
		{
			Scheduled.Clear ();
		}

		public static void SendWithAppIcon (TimeSpan delay, string title, string message, Color smallIconColor, NotificationIcon smallIcon)
		{
			Scheduled.Add ((delay, title, message));
		}
	}
}
