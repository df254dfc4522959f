// Stand-in for the local notification plug-in (the device's scheduled notices shown while the game is not running).
// There is no device here: the notices are kept in a list, and Debug.Log tells each one scheduled; the count of
// notices sent per id is kept in PlayerPrefs, as the plug-in keeps it across runs.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class NotificationManager
{
	/// <summary>A notice waiting on the device.</summary>
	class ScheduledNotice
	{
		public int Id;
		public string Title;
		public string Desc;
		public DateTime FireTime;
		public NotiCalendarUnit Repeat;
	}

	/// <summary>Whether the player leads a legion: the leader's notices are scheduled only then.</summary>
	public static bool IsLegionLeader = false;

	static readonly List<ScheduledNotice> s_notices = new List<ScheduledNotice>();

	/// <summary>
	/// Schedules a notice at fireTime; with bRepeat it comes again every repeatUnit.
	/// </summary>
	public static void InitLocationNotification(string title, string desc, DateTime fireTime, int id, bool bRepeat, NotiCalendarUnit repeatUnit)
	{
		Schedule(title, desc, fireTime, id, bRepeat ? repeatUnit : NotiCalendarUnit.None);
	}

	/// <summary>
	/// Schedules a notice that comes once, at fireTime.
	/// </summary>
	public static void InitLocationNotificationByDalay(string title, string desc, DateTime fireTime, int id)
	{
		Schedule(title, desc, fireTime, id, NotiCalendarUnit.None);
	}

	static void Schedule(string title, string desc, DateTime fireTime, int id, NotiCalendarUnit repeat)
	{
		s_notices.Add(new ScheduledNotice { Id = id, Title = title, Desc = desc, FireTime = fireTime, Repeat = repeat });
		Debug.Log("Notification " + id + " scheduled at " + fireTime.ToString("yyyy-MM-dd HH:mm:ss") + ": " + title);
	}

	/// <summary>
	/// The next time of day hour:minute:second from now: today's if it is still to come, else tomorrow's. An hour past
	/// 23 counts on from today (48 is two days on).
	/// </summary>
	public static DateTime GetNextDateTime(int hour, int minute, int second)
	{
		DateTime next = DateTime.Today.AddHours(hour).AddMinutes(minute).AddSeconds(second);
		if (next <= DateTime.Now)
			next = next.AddDays(1);
		return next;
	}

	/// <summary>How many times the notice id was scheduled by SetNotifyCount.</summary>
	public static int GetNotifyCount(int id)
	{
		return PlayerPrefs.GetInt("NotifyCount_" + id, 0);
	}

	public static void SetNotifyCount(int id)
	{
		PlayerPrefs.SetInt("NotifyCount_" + id, GetNotifyCount(id) + 1);
	}

	/// <summary>Removes every scheduled notice.</summary>
	public static void CancelLocalNotification()
	{
		s_notices.Clear();
	}
}
