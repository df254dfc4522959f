// Stand-in for UnityEngine.RuntimeAnimatorController: an Animator's state machine (an engine asset).
namespace UnityEngine
{
	public class RuntimeAnimatorController : Object
	{
	}
}
