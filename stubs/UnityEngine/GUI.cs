// Stand-in for UnityEngine.GUI: immediate-mode drawing in OnGUI. The player here has no screen: nothing is drawn
// and no button is ever clicked.
namespace UnityEngine
{
	public sealed class GUI
	{
		public static void Label(Rect position, string text) { }

		public static bool Button(Rect position, string text) => false;
	}
}
