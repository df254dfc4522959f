// Stand-in for UnityEngine.QualitySettings: the rendering quality level.
namespace UnityEngine
{
	public sealed class QualitySettings
	{
		private static int s_Level;

		public static void SetQualityLevel(int index) => s_Level = index;
	}
}
