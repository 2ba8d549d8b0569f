// Stand-in for the engine's UnityEngine.Random (see README): real math, no engine.
using System;

namespace UnityEngine
{
	/// <summary>A xorshift128 generator; setting seed restarts it, so one seed gives one sequence.</summary>
	public class Random
	{
		static int s_Seed;
		static uint s_X, s_Y, s_Z, s_W;

		static Random()
		{
			seed = Environment.TickCount;
		}

		public static int seed
		{
			get { return s_Seed; }
			set
			{
				s_Seed = value;
				s_X = (uint)value;
				s_Y = s_X * 1812433253u + 1u;
				s_Z = s_Y * 1812433253u + 1u;
				s_W = s_Z * 1812433253u + 1u;
			}
		}

		static uint Next()
		{
			uint t = s_X ^ (s_X << 11);
			s_X = s_Y;
			s_Y = s_Z;
			s_Z = s_W;
			s_W = s_W ^ (s_W >> 19) ^ t ^ (t >> 8);
			return s_W;
		}

		/// <summary>0..1, both ends included.</summary>
		public static float value { get { return (Next() & 0x7FFFFFu) / (float)0x7FFFFF; } }

		/// <summary>min..max, both ends included.</summary>
		public static float Range(float min, float max) { return min + (max - min) * value; }

		/// <summary>min..max-1 (max left out); min when they are equal.</summary>
		public static int Range(int min, int max)
		{
			if (min < max) return (int)(min + (long)(Next() % (uint)((long)max - min)));
			if (min > max) return (int)(min - (long)(Next() % (uint)((long)min - max)));
			return min;
		}

		public static Vector2 insideUnitCircle
		{
			get
			{
				while (true)
				{
					Vector2 v = new Vector2(Range(-1f, 1f), Range(-1f, 1f));
					if (v.sqrMagnitude <= 1f) return v;
				}
			}
		}

		public static Vector3 insideUnitSphere
		{
			get
			{
				while (true)
				{
					Vector3 v = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
					if (v.sqrMagnitude <= 1f) return v;
				}
			}
		}

		public static Vector3 onUnitSphere
		{
			get
			{
				while (true)
				{
					Vector3 v = insideUnitSphere;
					if (v.sqrMagnitude > 1e-6f) return v.normalized;
				}
			}
		}

		/// <summary>A random unit quaternion from a random 4-vector (not evenly spread).</summary>
		public static Quaternion rotation
		{
			get
			{
				while (true)
				{
					Vector4 v = new Vector4(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
					float m = v.magnitude;
					if (m > 1e-3f) return new Quaternion(v.x / m, v.y / m, v.z / m, v.w / m);
				}
			}
		}

		/// <summary>A random rotation, evenly spread over all rotations.</summary>
		public static Quaternion rotationUniform
		{
			get
			{
				float u1 = value, a = value * 2f * Mathf.PI, b = value * 2f * Mathf.PI;
				float r1 = Mathf.Sqrt(1f - u1), r2 = Mathf.Sqrt(u1);
				return new Quaternion(r1 * Mathf.Sin(a), r1 * Mathf.Cos(a), r2 * Mathf.Sin(b), r2 * Mathf.Cos(b));
			}
		}
	}
}
