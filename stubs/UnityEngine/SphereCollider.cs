// Stand-in for UnityEngine.SphereCollider: a ball-shaped collider.
namespace UnityEngine
{
	public sealed class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;

		internal override Vector3 LocalCenter => center;
		internal override Vector3 LocalSize => Vector3.one * radius * 2f;

		private float WorldRadius
		{
			get
			{
				Vector3 s = transform.lossyScale;
				return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z)));
			}
		}

		internal override Vector3 ClosestPoint(Vector3 position)
		{
			Vector3 c = transform.TransformPoint(center);
			Vector3 d = position - c;
			float r = WorldRadius;
			return d.sqrMagnitude <= r * r ? position : c + d.normalized * r;
		}

		internal override bool Raycast(Ray ray, float maxDistance, out RaycastHit hit)
		{
			hit = default(RaycastHit);
			Vector3 c = transform.TransformPoint(center);
			float r = WorldRadius;
			Vector3 oc = ray.origin - c;
			float b = Vector3.Dot(oc, ray.direction), q = oc.sqrMagnitude - r * r;
			float disc = b * b - q;
			if (disc < 0f) return false;
			float t = -b - Mathf.Sqrt(disc);
			// A ray that starts inside the sphere hits it at distance 0 here; in Unity a ray
			// starting inside a collider does not hit it.
			if (t < 0f) t = q <= 0f ? 0f : -b + Mathf.Sqrt(disc);
			if (t < 0f || t > maxDistance) return false;
			hit = new RaycastHit(this, ray.GetPoint(t), t);
			return true;
		}
	}
}
