// Stand-in for UnityEngine.Handheld: the phone's features. This machine has no vibrator.
namespace UnityEngine
{
	public sealed class Handheld
	{
		public static void Vibrate() { }
	}
}
