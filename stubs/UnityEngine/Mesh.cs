// Stand-in for UnityEngine.Mesh: vertices, texture coordinates, bone weights and bind poses, submeshes; meshes
// combine into one (their vertices placed by their matrices) and the bounds enclose the vertices.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		private Vector2[] m_UV = new Vector2[0];
		private Vector3[] m_Vertices = new Vector3[0];
		private BoneWeight[] m_BoneWeights = new BoneWeight[0];
		private Matrix4x4[] m_Bindposes = new Matrix4x4[0];
		private Bounds m_Bounds;

		public Vector2[] uv
		{
			get => (Vector2[])m_UV.Clone();
			set => m_UV = value != null ? (Vector2[])value.Clone() : new Vector2[0];
		}

		public int vertexCount => m_Vertices.Length;

		public int subMeshCount { get; private set; } = 1;

		public BoneWeight[] boneWeights
		{
			get => (BoneWeight[])m_BoneWeights.Clone();
			set => m_BoneWeights = value != null ? (BoneWeight[])value.Clone() : new BoneWeight[0];
		}

		public Matrix4x4[] bindposes
		{
			get => (Matrix4x4[])m_Bindposes.Clone();
			set => m_Bindposes = value != null ? (Matrix4x4[])value.Clone() : new Matrix4x4[0];
		}

		/// <summary>
		/// Unlike Unity, this stub ignores subMeshIndex and merges only vertices, UVs and bone
		/// weights, with no triangles, normals or tangents.
		/// </summary>
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
		{
			List<Vector3> vertices = new List<Vector3>();
			List<Vector2> uvs = new List<Vector2>();
			List<BoneWeight> weights = new List<BoneWeight>();
			foreach (CombineInstance ci in combine)
			{
				if (ci.mesh == null)
				{
					continue;
				}
				foreach (Vector3 v in ci.mesh.m_Vertices)
				{
					Vector4 p = useMatrices ? ci.transform * new Vector4(v.x, v.y, v.z, 1f) : new Vector4(v.x, v.y, v.z, 1f);
					vertices.Add(new Vector3(p.x, p.y, p.z));
				}
				uvs.AddRange(ci.mesh.m_UV);
				weights.AddRange(ci.mesh.m_BoneWeights);
			}
			m_Vertices = vertices.ToArray();
			m_UV = uvs.ToArray();
			m_BoneWeights = weights.ToArray();
			subMeshCount = mergeSubMeshes ? 1 : combine.Length;
		}

		/// <summary>
		/// The bounds are stored, but no property reads them back, unlike Unity's Mesh.bounds.
		/// </summary>
		public void RecalculateBounds()
		{
			m_Bounds = new Bounds(m_Vertices.Length > 0 ? m_Vertices[0] : Vector3.zero, Vector3.zero);
			foreach (Vector3 v in m_Vertices)
			{
				m_Bounds.Encapsulate(v);
			}
		}
	}
}
