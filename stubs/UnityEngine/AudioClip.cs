// Stand-in for UnityEngine.AudioClip: a sound asset of a given length in seconds. No sound data is kept.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public float length { get; }

		internal AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}
}
