// Stand-in for UnityEngine.Texture2D: an image of width x height pixels.
namespace UnityEngine
{
	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
