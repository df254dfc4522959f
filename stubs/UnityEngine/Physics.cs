// Stand-in for UnityEngine.Physics: ray casts and sphere overlaps against the colliders of active objects
// (boxes and spheres exactly, capsules by their box). Nothing is simulated: no gravity or collisions move bodies.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);

		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		// Only the simulation, which does not run here, tells colliding layers apart.
		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true) { }

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layerMask)
		{
			var hits = new List<RaycastHit>();
			var ray = new Ray(origin, direction);
			foreach (Collider c in PlayerLoop.ActiveColliders(layerMask))
			{
				if (c.Raycast(ray, distance, out RaycastHit hit)) hits.Add(hit);
			}
			return hits.ToArray();
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default(RaycastHit);
			bool found = false;
			foreach (RaycastHit hit in RaycastAll(ray.origin, ray.direction, distance, layerMask))
			{
				if (!found || hit.distance < hitInfo.distance) hitInfo = hit;
				found = true;
			}
			return found;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) => Raycast(ray, out hitInfo, distance, DefaultRaycastLayers);

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) =>
			Raycast(new Ray(origin, direction), out hitInfo, distance, layerMask);

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) =>
			RaycastAll(origin, direction, distance, layerMask).Length > 0;

		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = ~0)
		{
			var list = new List<Collider>();
			foreach (Collider c in PlayerLoop.ActiveColliders(layerMask))
			{
				if ((c.ClosestPoint(position) - position).sqrMagnitude <= radius * radius) list.Add(c);
			}
			return list.ToArray();
		}
	}
}
