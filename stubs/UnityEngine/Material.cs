// Stand-in for UnityEngine.Material: a shader with its colour and textures.
namespace UnityEngine
{
	public class Material : Object
	{
		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			shader = source.shader;
			color = source.color;
			mainTexture = source.mainTexture;
			mainTextureOffset = source.mainTextureOffset;
			mainTextureScale = source.mainTextureScale;
			name = source.name;
		}

		public Shader shader { get; set; }
		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get; set; }
		public Vector2 mainTextureOffset { get; set; }
		public Vector2 mainTextureScale { get; set; } = new Vector2(1f, 1f);

		// Only the main texture's offset and scale are kept.
		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			if (propertyName == "_MainTex") mainTextureOffset = offset;
		}

		public void SetTextureScale(string propertyName, Vector2 scale)
		{
			if (propertyName == "_MainTex") mainTextureScale = scale;
		}
	}
}
