// Stand-in for UnityEngine.ParticleSystemRenderer: draws a ParticleSystem's particles.
namespace UnityEngine
{
	public sealed class ParticleSystemRenderer : Renderer
	{
	}
}
