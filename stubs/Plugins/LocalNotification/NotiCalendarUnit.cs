// Stand-in for the local notification plug-in's repeat interval of a scheduled notice.
public enum NotiCalendarUnit
{
	None = 0,
	Day,
}
