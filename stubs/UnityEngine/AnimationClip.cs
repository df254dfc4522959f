// Stand-in for UnityEngine.AnimationClip: a recorded animation of some length (an engine asset).
namespace UnityEngine
{
	public sealed class AnimationClip : Object
	{
		public float length { get; set; }
	}
}
