// Stand-in for UnityEngine.NavMesh: queries on the scene's navigation mesh. Scenes (and their baked meshes) are
// engine assets not loaded here, so there is no mesh to find a point on.
namespace UnityEngine
{
	public sealed class NavMesh
	{
		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
		{
			hit = default(NavMeshHit);
			return false;
		}

		public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int areaMask)
		{
			hit = default(NavMeshHit);
			return false;
		}
	}
}
