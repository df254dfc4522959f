// Stand-in for UnityEngine.LightShadows: the shadows a light casts.
namespace UnityEngine
{
	public enum LightShadows
	{
		None,
		Hard,
		Soft
	}
}
