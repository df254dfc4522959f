// Stand-in for UnityEngine.NavMeshHit: a point found on the navigation mesh.
namespace UnityEngine
{
	public struct NavMeshHit
	{
		public Vector3 position { get; set; }
	}
}
