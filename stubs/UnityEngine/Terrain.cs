// Stand-in for UnityEngine.Terrain: a scene's terrain. Scenes are engine assets not loaded here, so none is active.
namespace UnityEngine
{
	public sealed class Terrain : Behaviour
	{
		public static Terrain activeTerrain => null;
	}
}
