// Stand-in for UnityEngine.Space: whether a Transform operation works in world or local axes.
namespace UnityEngine
{
	public enum Space
	{
		World,
		Self
	}
}
