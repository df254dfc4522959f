// Stand-in for UnityEngine.LineRenderer: a line through points (kept, not drawn).
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class LineRenderer : Renderer
	{
		private readonly List<Vector3> m_Positions = new List<Vector3>();

		public void SetPosition(int index, Vector3 position)
		{
			while (m_Positions.Count <= index) m_Positions.Add(Vector3.zero);
			m_Positions[index] = position;
		}
	}
}
