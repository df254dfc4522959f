// Stand-in for UnityEngine.Renderer: draws its object with its materials (nothing is drawn here; the state is kept).
namespace UnityEngine
{
	public class Renderer : Component
	{
		private Material[] m_Materials = new Material[0];

		public bool enabled { get; set; } = true;

		public Material sharedMaterial
		{
			get => m_Materials.Length > 0 ? m_Materials[0] : null;
			set => m_Materials = new[] { value };
		}

		// Reading material gives this renderer its own copy, as in Unity.
		public Material material
		{
			get
			{
				if (m_Materials.Length > 0 && m_Materials[0] != null && !m_OwnMaterial)
				{
					m_Materials[0] = new Material(m_Materials[0]);
					m_OwnMaterial = true;
				}
				return sharedMaterial;
			}
			set
			{
				sharedMaterial = value;
				m_OwnMaterial = true;
			}
		}

		private bool m_OwnMaterial;

		public Material[] materials
		{
			get => (Material[])m_Materials.Clone();
			set => m_Materials = (Material[])value.Clone();
		}
	}
}
