// Stand-in for UnityEngine.Animation: the legacy animation player, holding a state per clip. Its clips come with
// the object's prefab (engine assets, not loaded here), so an Animation made in code has none and plays nothing.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Animation : Behaviour, IEnumerable
	{
		private readonly List<AnimationState> m_States = new List<AnimationState>();
		private AnimationState m_Playing;

		public AnimationClip clip { get; set; }

		public AnimationState this[string name] => m_States.Find(s => s.name == name);

		public IEnumerator GetEnumerator() => m_States.ToArray().GetEnumerator();

		public bool Play() => clip != null && Play(clip.name);

		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null) return false;
			state.time = 0f;
			m_Playing = state;
			return true;
		}

		public AnimationState PlayQueued(string animation, QueueMode queue)
		{
			AnimationState state = this[animation];
			if (state == null) return null;
			if (queue == QueueMode.PlayNow || m_Playing == null) Play(animation);
			return state;
		}

		public bool IsPlaying(string name) => m_Playing != null && m_Playing.name == name;
	}
}
