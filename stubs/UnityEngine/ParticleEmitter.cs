// Stand-in for UnityEngine.ParticleEmitter: the legacy particle emitter (no particles are simulated here).
namespace UnityEngine
{
	public class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;

		public void Emit() { }

		public void ClearParticles() { }
	}
}
