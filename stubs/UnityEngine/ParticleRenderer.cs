// Stand-in for UnityEngine.ParticleRenderer: draws the legacy particles.
namespace UnityEngine
{
	public sealed class ParticleRenderer : Renderer
	{
	}
}
