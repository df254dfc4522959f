// Stand-in for UnityEngine.Mesh: vertices and texture coordinates.
namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		private Vector2[] m_UV = new Vector2[0];

		public Vector2[] uv
		{
			get => (Vector2[])m_UV.Clone();
			set => m_UV = value != null ? (Vector2[])value.Clone() : new Vector2[0];
		}
	}
}
