// Stand-in for UnityEngine.Light: a light's settings (nothing is lit here).
namespace UnityEngine
{
	public sealed class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public int cullingMask { get; set; } = -1;
		public LightShadows shadows { get; set; }
		public float shadowStrength { get; set; } = 1f;
	}
}
