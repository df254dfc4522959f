// Stand-in for UnityEngine.Terrain: a scene's terrain. Scenes are engine assets not loaded here, so none is active.
namespace UnityEngine
{
	public sealed class Terrain : Behaviour
	{
		public static Terrain activeTerrain => null;

		/// <summary>The height of the terrain under a world position, relative to the terrain. No heightmap is loaded,
		/// so the terrain is flat.</summary>
		public float SampleHeight(Vector3 worldPosition) => 0f;
	}
}
