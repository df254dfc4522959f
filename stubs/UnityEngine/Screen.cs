// Stand-in for UnityEngine.Screen: the player's screen, whose size is a setting (PlayerLoop.ScreenWidth/Height).
namespace UnityEngine
{
	public sealed class Screen
	{
		public static int width => PlayerLoop.ScreenWidth;
		public static int height => PlayerLoop.ScreenHeight;
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}
}
