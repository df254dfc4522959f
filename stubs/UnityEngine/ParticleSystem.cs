// Stand-in for UnityEngine.ParticleSystem: an emitter that plays, stops and clears (no particles are drawn here).
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		public float duration { get; set; } = 5f;
		public bool enableEmission { get; set; } = true;
		public float playbackSpeed { get; set; } = 1f;
		public float startSize { get; set; } = 1f;
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;

		public void Stop() => isPlaying = false;

		// Removes the particles alive; none are simulated here.
		public void Clear() { }
	}
}
