// Stand-in for UnityEngine.Avatar: a humanoid rig description (an engine asset).
namespace UnityEngine
{
	public sealed class Avatar : Object
	{
	}
}
