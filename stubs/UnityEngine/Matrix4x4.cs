// Stand-in for the engine's UnityEngine.Matrix4x4 (see README): real math, no engine.
using System;

namespace UnityEngine
{
	/// <summary>A 4x4 matrix; mRC is row R, column C. Points are columns: p' = M * p.</summary>
	public struct Matrix4x4
	{
		public float m00, m10, m20, m30;
		public float m01, m11, m21, m31;
		public float m02, m12, m22, m32;
		public float m03, m13, m23, m33;

		public float this[int row, int column]
		{
			get { return this[row + column * 4]; }
			set { this[row + column * 4] = value; }
		}

		/// <summary>Column-major: index = row + column * 4.</summary>
		public float this[int index]
		{
			get
			{
				switch (index)
				{
					case 0: return m00; case 1: return m10; case 2: return m20; case 3: return m30;
					case 4: return m01; case 5: return m11; case 6: return m21; case 7: return m31;
					case 8: return m02; case 9: return m12; case 10: return m22; case 11: return m32;
					case 12: return m03; case 13: return m13; case 14: return m23; case 15: return m33;
					default: throw new IndexOutOfRangeException("Invalid matrix index!");
				}
			}
			set
			{
				switch (index)
				{
					case 0: m00 = value; break; case 1: m10 = value; break; case 2: m20 = value; break; case 3: m30 = value; break;
					case 4: m01 = value; break; case 5: m11 = value; break; case 6: m21 = value; break; case 7: m31 = value; break;
					case 8: m02 = value; break; case 9: m12 = value; break; case 10: m22 = value; break; case 11: m32 = value; break;
					case 12: m03 = value; break; case 13: m13 = value; break; case 14: m23 = value; break; case 15: m33 = value; break;
					default: throw new IndexOutOfRangeException("Invalid matrix index!");
				}
			}
		}

		public static Matrix4x4 zero { get { return new Matrix4x4(); } }

		public static Matrix4x4 identity
		{
			get
			{
				Matrix4x4 m = new Matrix4x4();
				m.m00 = m.m11 = m.m22 = m.m33 = 1f;
				return m;
			}
		}

		public bool isIdentity
		{
			get
			{
				for (int i = 0; i < 16; i++)
					if (this[i] != (i % 5 == 0 ? 1f : 0f)) return false;
				return true;
			}
		}

		public Matrix4x4 transpose { get { return Transpose(this); } }
		public Matrix4x4 inverse { get { return Inverse(this); } }

		public Vector4 GetColumn(int i) { return new Vector4(this[0, i], this[1, i], this[2, i], this[3, i]); }
		public Vector4 GetRow(int i) { return new Vector4(this[i, 0], this[i, 1], this[i, 2], this[i, 3]); }

		public void SetColumn(int i, Vector4 v)
		{
			this[0, i] = v.x;
			this[1, i] = v.y;
			this[2, i] = v.z;
			this[3, i] = v.w;
		}

		public void SetRow(int i, Vector4 v)
		{
			this[i, 0] = v.x;
			this[i, 1] = v.y;
			this[i, 2] = v.z;
			this[i, 3] = v.w;
		}

		/// <summary>The point transformed, divided by the w the matrix gives it (projective).</summary>
		public Vector3 MultiplyPoint(Vector3 v)
		{
			Vector3 r = MultiplyPoint3x4(v);
			float w = m30 * v.x + m31 * v.y + m32 * v.z + m33;
			// A w of zero returns the point undivided here, whereas Unity divides anyway and gives
			// infinities or NaN.
			return w == 0f ? r : r / w;
		}

		/// <summary>The point transformed by the matrix's upper 3 rows (no projection).</summary>
		public Vector3 MultiplyPoint3x4(Vector3 v)
		{
			return new Vector3(m00 * v.x + m01 * v.y + m02 * v.z + m03,
				m10 * v.x + m11 * v.y + m12 * v.z + m13,
				m20 * v.x + m21 * v.y + m22 * v.z + m23);
		}

		/// <summary>The direction transformed, without translation.</summary>
		public Vector3 MultiplyVector(Vector3 v)
		{
			return new Vector3(m00 * v.x + m01 * v.y + m02 * v.z,
				m10 * v.x + m11 * v.y + m12 * v.z,
				m20 * v.x + m21 * v.y + m22 * v.z);
		}

		public static Matrix4x4 Scale(Vector3 v)
		{
			Matrix4x4 m = identity;
			m.m00 = v.x;
			m.m11 = v.y;
			m.m22 = v.z;
			return m;
		}

		/// <summary>Translation, rotation and scale: scales first, then rotates, then moves.</summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Matrix4x4 m = identity;
			m.SetColumn(0, (Vector4)(q * new Vector3(s.x, 0f, 0f)));
			m.SetColumn(1, (Vector4)(q * new Vector3(0f, s.y, 0f)));
			m.SetColumn(2, (Vector4)(q * new Vector3(0f, 0f, s.z)));
			m.SetColumn(3, new Vector4(pos.x, pos.y, pos.z, 1f));
			return m;
		}

		public void SetTRS(Vector3 pos, Quaternion q, Vector3 s) { this = TRS(pos, q, s); }

		/// <summary>An OpenGL-style orthographic projection onto -1..1 in x, y and z.</summary>
		public static Matrix4x4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar)
		{
			Matrix4x4 m = identity;
			m.m00 = 2f / (right - left);
			m.m11 = 2f / (top - bottom);
			m.m22 = -2f / (zFar - zNear);
			m.m03 = -(right + left) / (right - left);
			m.m13 = -(top + bottom) / (top - bottom);
			m.m23 = -(zFar + zNear) / (zFar - zNear);
			return m;
		}

		/// <summary>An OpenGL-style perspective projection; fov is the vertical field of view in degrees.</summary>
		public static Matrix4x4 Perspective(float fov, float aspect, float zNear, float zFar)
		{
			float f = 1f / Mathf.Tan(fov * Mathf.Deg2Rad * 0.5f);
			Matrix4x4 m = zero;
			m.m00 = f / aspect;
			m.m11 = f;
			m.m22 = (zFar + zNear) / (zNear - zFar);
			m.m23 = 2f * zFar * zNear / (zNear - zFar);
			m.m32 = -1f;
			return m;
		}

		public static Matrix4x4 Transpose(Matrix4x4 m)
		{
			Matrix4x4 t = new Matrix4x4();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					t[r, c] = m[c, r];
			return t;
		}

		/// <summary>The inverse by Gauss-Jordan elimination; a singular matrix gives zero.</summary>
		public static Matrix4x4 Inverse(Matrix4x4 m)
		{
			Matrix4x4 inv = identity;
			for (int c = 0; c < 4; c++)
			{
				int pivot = c;
				for (int r = c + 1; r < 4; r++)
					if (Math.Abs(m[r, c]) > Math.Abs(m[pivot, c])) pivot = r;
				if (Math.Abs(m[pivot, c]) < 1e-12f) return zero;
				if (pivot != c)
				{
					m.SwapRows(pivot, c);
					inv.SwapRows(pivot, c);
				}
				float p = m[c, c];
				for (int k = 0; k < 4; k++)
				{
					m[c, k] /= p;
					inv[c, k] /= p;
				}
				for (int r = 0; r < 4; r++)
				{
					if (r == c) continue;
					float f = m[r, c];
					if (f == 0f) continue;
					for (int k = 0; k < 4; k++)
					{
						m[r, k] -= f * m[c, k];
						inv[r, k] -= f * inv[c, k];
					}
				}
			}
			return inv;
		}

		void SwapRows(int a, int b)
		{
			Vector4 t = GetRow(a);
			SetRow(a, GetRow(b));
			SetRow(b, t);
		}

		public static Matrix4x4 operator *(Matrix4x4 lhs, Matrix4x4 rhs)
		{
			Matrix4x4 m = new Matrix4x4();
			for (int r = 0; r < 4; r++)
				for (int c = 0; c < 4; c++)
					m[r, c] = lhs[r, 0] * rhs[0, c] + lhs[r, 1] * rhs[1, c] + lhs[r, 2] * rhs[2, c] + lhs[r, 3] * rhs[3, c];
			return m;
		}
	}
}
