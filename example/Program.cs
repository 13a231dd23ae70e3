/*
 * Schedules two local notifications, due in two hours and thirty minutes, through
 * LocalNotificationHelper, then calls CancelAll.
 */
using System;
using Quanelio.Android;

LocalNotificationHelper.Add(1, "reminders", TimeSpan.FromHours(2), "Energy full", "Come back and play", "chime", true, "app_icon", "com.unity3d.player.UnityPlayerActivity");
LocalNotificationHelper.Add(2, "events", TimeSpan.FromMinutes(30), "Event starts", "The tournament is open", null, false, "app_icon", "com.unity3d.player.UnityPlayerActivity");
LocalNotificationHelper.CancelAll();
