// Stand-in for UnityEngine.RenderSettings: the scene's render settings.
namespace UnityEngine
{
	public sealed class RenderSettings
	{
		public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
	}
}
