// Stand-in for UnityEngine.AnimationState: one clip of an Animation, with its play speed and position.
namespace UnityEngine
{
	public sealed class AnimationState
	{
		internal AnimationState(AnimationClip clip, string name)
		{
			this.clip = clip;
			this.name = name;
		}

		public AnimationClip clip { get; }
		public string name { get; }
		public float speed { get; set; } = 1f;
		public float time { get; set; }
		public float length => clip.length;

		public float normalizedTime
		{
			get => length > 0f ? time / length : 0f;
			set => time = value * length;
		}
	}
}
