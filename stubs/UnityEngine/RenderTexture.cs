// Stand-in for UnityEngine.RenderTexture: a texture a camera renders into.
namespace UnityEngine
{
	public class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
		}

		public static RenderTexture active { get; set; }
	}
}
