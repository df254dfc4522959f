// Stand-in for UnityEngine.Collider: the shape physics and touches hit (no physics runs here; the state is kept).
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
	}
}
