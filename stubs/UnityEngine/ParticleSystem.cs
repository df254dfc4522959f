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

		// withChildren: the particle systems below this one's object too.
		public void Play(bool withChildren = true)
		{
			foreach (ParticleSystem ps in Systems(withChildren)) ps.isPlaying = true;
		}

		public void Stop(bool withChildren = true)
		{
			foreach (ParticleSystem ps in Systems(withChildren)) ps.isPlaying = false;
		}

		// Removes the particles alive; none are simulated here.
		public void Clear(bool withChildren = true) { }

		private ParticleSystem[] Systems(bool withChildren)
		{
			return withChildren ? gameObject.GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
		}
	}
}
