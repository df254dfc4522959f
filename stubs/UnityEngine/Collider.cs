// Stand-in for UnityEngine.Collider: the shape physics and touches hit (no physics runs here; the state is kept).
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }

		// The shape in its object's space: a box (center, size); spheres and capsules give their own.
		internal virtual Vector3 LocalCenter => Vector3.zero;
		internal virtual Vector3 LocalSize => Vector3.one;

		// The world box around the collider.
		public Bounds bounds
		{
			get
			{
				Vector3 c = LocalCenter, h = LocalSize * 0.5f;
				var b = new Bounds(transform.TransformPoint(c), Vector3.zero);
				for (int i = 0; i < 8; i++)
				{
					b.Encapsulate(transform.TransformPoint(c + new Vector3((i & 1) == 0 ? -h.x : h.x, (i & 2) == 0 ? -h.y : h.y, (i & 4) == 0 ? -h.z : h.z)));
				}
				return b;
			}
		}

		public Vector3 ClosestPointOnBounds(Vector3 position)
		{
			Bounds b = bounds;
			return Vector3.Max(b.min, Vector3.Min(b.max, position));
		}

		// The point of the shape nearest to a world point (the point itself when inside).
		internal virtual Vector3 ClosestPoint(Vector3 position)
		{
			Vector3 local = transform.InverseTransformPoint(position);
			Vector3 min = LocalCenter - LocalSize * 0.5f, max = LocalCenter + LocalSize * 0.5f;
			return transform.TransformPoint(Vector3.Max(min, Vector3.Min(max, local)));
		}

		// Where a world ray first meets the shape, if within maxDistance.
		internal virtual bool Raycast(Ray ray, float maxDistance, out RaycastHit hit)
		{
			hit = default(RaycastHit);
			Vector3 o = transform.InverseTransformPoint(ray.origin);
			Vector3 d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
			Vector3 min = LocalCenter - LocalSize * 0.5f, max = LocalCenter + LocalSize * 0.5f;
			float tMin = 0f, tMax = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(d[i]) < 1E-8f)
				{
					if (o[i] < min[i] || o[i] > max[i]) return false;
					continue;
				}
				float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
				tMin = Mathf.Max(tMin, Mathf.Min(t1, t2));
				tMax = Mathf.Min(tMax, Mathf.Max(t1, t2));
				if (tMin > tMax) return false;
			}
			if (tMin > maxDistance) return false;
			hit = new RaycastHit(this, ray.GetPoint(tMin), tMin);
			return true;
		}
	}
}
