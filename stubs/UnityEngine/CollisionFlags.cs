// Stand-in for UnityEngine.CollisionFlags: which sides of a CharacterController touched something in a Move.
namespace UnityEngine
{
	public enum CollisionFlags
	{
		None = 0,
		Sides = 1,
		Above = 2,
		Below = 4
	}
}
