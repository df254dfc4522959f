// Stand-in for UnityEngine.TrailRenderer: a trail behind a moving object; time is how long it lasts.
namespace UnityEngine
{
	public sealed class TrailRenderer : Renderer
	{
		public float time { get; set; } = 5f;
	}
}
