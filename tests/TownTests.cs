/*
 * Tests a removables spawner and a notification handler. The removables tests build a 10 by 10
 * grid with two markers. They check that each spawned removable gets the grid cell under its
 * marker and a grass child, and that nothing spawns once the "TownHall" pref is 1. The
 * notification tests check that a delay in seconds becomes a time span. They also check that
 * running the handler empties reminders registered before it, and that a second construction
 * reminder leaves only the first one scheduled.
 */
using System;
using System.Collections.Generic;
using Assets.SimpleAndroidNotifications;
using UnityEngine;
using Xunit;

public class TownTests : SceneTest
{
	/// <summary>
	/// The pos_i, pos_j and marker lists each hold two entries, one per marker.
	/// </summary>
	PlaceRemovables AddRemovables ()
	{
		GridManager grid = Add<GridManager> ("GridManager");
		grid.columns = 10;
		grid.rows = 10;
		PlaceRemovables removables = Add<PlaceRemovables> ("PlaceRemovables");
		removables.RemovablesPf = new[] { Add<RemovableSelector> ("Rock").gameObject, Add<RemovableSelector> ("Tree").gameObject };
		removables.GrassRemovablePf = new[] { Add<GrassSelector> ("Grass").gameObject };
		removables.GrassTypes = new[] { 0, 0 };
		removables.pos_i = new int[2];
		removables.pos_j = new int[2];
		removables.removeablesTransforms = new List<Transform> { new GameObject ("Marker").transform, new GameObject ("Marker").transform };
		removables.removeablesTransforms[0].position = new Vector3 (3f, 4f, 0f);
		removables.removeablesTransforms[1].position = new Vector3 (7f, 2f, 0f);
		removables.GroupRemovables = new GameObject ("GroupRemovables");
		return removables;
	}

	[Fact]
	public void RemovablesArePlacedOnTheCellsUnderTheMarkers ()
	{
		PlaceRemovables removables = AddRemovables ();
		Engine.Run (0.3f);
		Transform group = removables.GroupRemovables.transform;
		Assert.Equal (2, group.childCount);
		// Expected cells are the marker x and y: marker (7, 2) gives column 7, row 2.
		int[,] cells = { { 3, 4 }, { 7, 2 } };
		for (int i = 0; i < 2; i++) {
			RemovableSelector removable = group.GetChild (i).GetComponent<RemovableSelector> ();
			Assert.Equal (i, removable.removableIndex);
			Assert.Equal (cells[i, 0], removable.iColumn);
			Assert.Equal (cells[i, 1], removable.jRow);
			// The spawned object's y position is expected to equal its row number.
			Assert.Equal (cells[i, 1], removable.transform.position.y);
			Assert.Equal (i, removable.transform.GetChild (0).GetComponent<GrassSelector> ().grassIndex);
		}
		// Unity names instantiated copies with a "(Clone)" suffix, so this shows the second
		// removable came from the "Tree" prefab.
		Assert.Equal ("Tree(Clone)", group.GetChild (1).gameObject.name);
	}

	[Fact]
	public void NoRemovablesOnceTheTownHallIsSaved ()
	{
		// The pref is set before the spawner is added, so it is already present when the spawner
		// runs.
		PlayerPrefs.SetInt ("TownHall", 1);
		PlaceRemovables removables = AddRemovables ();
		Engine.Run (0.3f);
		Assert.Equal (0, removables.GroupRemovables.transform.childCount);
	}

	[Fact]
	public void ReminderIsScheduledFromNow ()
	{
		LocalNotificationsHandler handler = Add<LocalNotificationsHandler> ("Notifications");
		Engine.Run (0.02f);
		handler.RegisterNotification ("Mine", "Metal is ready", 3600);
		// The 3600 seconds passed in are expected as a one-hour delay.
		Assert.Equal ((TimeSpan.FromHours (1), "Mine", "Metal is ready"), Assert.Single (NotificationManager.Scheduled));
	}

	[Fact]
	public void StartClearsEarlierRemindersAndOnlyOneConstructionReminderIsKept ()
	{
		LocalNotificationsHandler handler = Add<LocalNotificationsHandler> ("Notifications");
		// This reminder is registered before the handler runs, and the assertion below expects it
		// to be gone afterwards.
		handler.RegisterNotification ("Earlier", "From a past session", 60);
		Engine.Run (0.02f);
		Assert.Empty (NotificationManager.Scheduled);
		handler.RegisterConstructionNotification ("Hut", "Built", 120);
		// Only the first construction reminder, "Hut", is expected to remain scheduled.
		handler.RegisterConstructionNotification ("Mine", "Built", 240);
		Assert.Equal ("Hut", Assert.Single (NotificationManager.Scheduled).Title);
	}
}
