// Stand-in for UnityEngine.NavMeshAgent: walks its object over the navigation mesh (none is loaded here).
namespace UnityEngine
{
	public sealed class NavMeshAgent : Behaviour
	{
		public bool updatePosition { get; set; } = true;
		public bool updateRotation { get; set; } = true;
		public float height { get; set; } = 2f;
	}
}
