// Stand-in for UnityEngine.AudioListener: the ears of the scene (no sound is played here).
namespace UnityEngine
{
	public sealed class AudioListener : Behaviour
	{
	}
}
