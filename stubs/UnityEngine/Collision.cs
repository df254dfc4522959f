// Stand-in for UnityEngine.Collision: what a body hit (passed to OnCollisionEnter).
namespace UnityEngine
{
	public class Collision
	{
		public Collider collider { get; internal set; }
	}
}
