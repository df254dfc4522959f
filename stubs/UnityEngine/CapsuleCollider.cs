// Stand-in for UnityEngine.CapsuleCollider: an upright capsule; hits and overlaps use the box around it.
namespace UnityEngine
{
	public sealed class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;

		internal override Vector3 LocalCenter => center;
		internal override Vector3 LocalSize => new Vector3(radius * 2f, Mathf.Max(height, radius * 2f), radius * 2f);
	}
}
