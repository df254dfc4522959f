// Stand-in for UnityEngine.BoxCollider: a box-shaped collider.
namespace UnityEngine
{
	public sealed class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;

		internal override Vector3 LocalCenter => center;
		internal override Vector3 LocalSize => size;
	}
}
