// Stand-in for UnityEngine.MeshRenderer: draws its object's mesh.
namespace UnityEngine
{
	public class MeshRenderer : Renderer
	{
	}
}
