// Stand-in for UnityEngine.LensFlare: a lens flare of some brightness.
namespace UnityEngine
{
	public sealed class LensFlare : Behaviour
	{
		public float brightness { get; set; } = 1f;
	}
}
