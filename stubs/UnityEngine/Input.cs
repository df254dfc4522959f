// Stand-in for UnityEngine.Input: the player's input devices. This machine has no touch screen and no keyboard
// for the game; the mouse is what PlayerLoop.SetMouse last set (none pressed until then).
namespace UnityEngine
{
	public sealed class Input
	{
		private static Vector3 s_MousePosition;
		private static bool s_MouseHeld;
		private static bool s_MouseHeldLastFrame;

		public static Vector3 mousePosition => s_MousePosition;

		public static bool GetMouseButton(int button) => button == 0 && s_MouseHeld;
		public static bool GetMouseButtonDown(int button) => button == 0 && s_MouseHeld && !s_MouseHeldLastFrame;
		public static bool GetMouseButtonUp(int button) => button == 0 && !s_MouseHeld && s_MouseHeldLastFrame;

		public static int touchCount => 0;
		public static Touch[] touches => new Touch[0];
		public static Touch GetTouch(int index) => touches[index];

		public static bool GetKey(KeyCode key) => false;
		public static bool GetKeyDown(KeyCode key) => false;
		public static bool GetKeyUp(KeyCode key) => false;

		internal static void SetMouse(Vector3 position, bool held)
		{
			s_MousePosition = position;
			s_MouseHeld = held;
		}

		// Called at the end of each frame: a press seen this frame is no longer "down" in the next one.
		internal static void EndFrame() => s_MouseHeldLastFrame = s_MouseHeld;

		internal static void Reset()
		{
			s_MousePosition = Vector3.zero;
			s_MouseHeld = s_MouseHeldLastFrame = false;
		}
	}
}
