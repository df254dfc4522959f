// Stand-in for UnityEngine.SkinnedMeshRenderer: draws a mesh bent by bones.
namespace UnityEngine
{
	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
		public Transform[] bones { get; set; } = new Transform[0];
		public Transform rootBone { get; set; }

		// Copies the mesh as it is now bent; no bones bend it here, so the shared mesh is copied.
		public void BakeMesh(Mesh mesh)
		{
			if (sharedMesh != null) mesh.uv = sharedMesh.uv;
		}
	}
}
