// Stand-in for UnityEngine.Matrix4x4: a 4x4 transform matrix (row, column), as Transform.localToWorldMatrix gives.
namespace UnityEngine
{
	public struct Matrix4x4
	{
		/// <summary>
		/// Once a value has been written, copies of this struct share the one array, so a later
		/// write through the indexer on a copy also changes the original. Unity's Matrix4x4 is
		/// different: each copy holds its own sixteen floats.
		/// </summary>
		private float[] m_Values;

		internal float this[int row, int column]
		{
			get => m_Values != null ? m_Values[row * 4 + column] : 0f;
			set
			{
				if (m_Values == null) m_Values = new float[16];
				m_Values[row * 4 + column] = value;
			}
		}

		// Translation, then rotation, then scale, as a Transform places its children.
		internal static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			var m = new Matrix4x4();
			Vector3 x = q * new Vector3(s.x, 0f, 0f), y = q * new Vector3(0f, s.y, 0f), z = q * new Vector3(0f, 0f, s.z);
			for (int r = 0; r < 3; r++)
			{
				m[r, 0] = x[r];
				m[r, 1] = y[r];
				m[r, 2] = z[r];
				m[r, 3] = pos[r];
			}
			m[3, 3] = 1f;
			return m;
		}

		public static Matrix4x4 operator *(Matrix4x4 lhs, Matrix4x4 rhs)
		{
			var m = new Matrix4x4();
			for (int r = 0; r < 4; r++)
			{
				for (int c = 0; c < 4; c++)
				{
					float sum = 0f;
					for (int k = 0; k < 4; k++) sum += lhs[r, k] * rhs[k, c];
					m[r, c] = sum;
				}
			}
			return m;
		}

		public static Vector4 operator *(Matrix4x4 lhs, Vector4 v)
		{
			var result = new Vector4();
			result.x = lhs[0, 0] * v.x + lhs[0, 1] * v.y + lhs[0, 2] * v.z + lhs[0, 3] * v.w;
			result.y = lhs[1, 0] * v.x + lhs[1, 1] * v.y + lhs[1, 2] * v.z + lhs[1, 3] * v.w;
			result.z = lhs[2, 0] * v.x + lhs[2, 1] * v.y + lhs[2, 2] * v.z + lhs[2, 3] * v.w;
			result.w = lhs[3, 0] * v.x + lhs[3, 1] * v.y + lhs[3, 2] * v.z + lhs[3, 3] * v.w;
			return result;
		}

		// The inverse of a TRS matrix: undo the translation, the rotation, then the scale.
		internal static Matrix4x4 InverseTRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Matrix4x4 rt = TRS(Vector3.zero, Quaternion.Inverse(q), Vector3.one);
			var inv = new Matrix4x4();
			for (int r = 0; r < 3; r++)
			{
				float k = s[r] != 0f ? 1f / s[r] : 0f;
				for (int c = 0; c < 3; c++) inv[r, c] = rt[r, c] * k;
			}
			Vector4 t = inv * new Vector4(-pos.x, -pos.y, -pos.z, 0f);
			inv[0, 3] = t.x;
			inv[1, 3] = t.y;
			inv[2, 3] = t.z;
			inv[3, 3] = 1f;
			return inv;
		}
	}
}
