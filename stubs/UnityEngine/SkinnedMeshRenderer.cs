// Stand-in for UnityEngine.SkinnedMeshRenderer: draws a mesh bent by bones.
namespace UnityEngine
{
	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
	}
}
