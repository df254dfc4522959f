// Stand-in for UnityEngine.AudioSource: plays its clip on the frame clock (Time.time) without making sound.
// From PlayDelayed, the source is playing until the delay and the clip's length have passed.
namespace UnityEngine
{
	public sealed class AudioSource : Behaviour
	{
		private float m_StartTime;
		private bool m_Started;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float minDistance { get; set; } = 1f;

		public bool isPlaying => m_Started && clip != null && Time.time < m_StartTime + clip.length;

		public void PlayDelayed(float delay)
		{
			m_StartTime = Time.time + delay;
			m_Started = true;
		}

		public void Stop()
		{
			m_Started = false;
		}
	}
}
