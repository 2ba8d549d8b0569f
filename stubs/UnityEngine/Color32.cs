// Stand-in for the engine's UnityEngine.Color32 (see README): real colour math, no engine.
using System;

namespace UnityEngine
{
	/// <summary>An RGBA colour with one byte a component.</summary>
	public struct Color32
	{
		public byte r;
		public byte g;
		public byte b;
		public byte a;

		public Color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		/// <summary>Interpolates each component; t is clamped to 0..1 and the result truncated to a byte.</summary>
		public static Color32 Lerp(Color32 a, Color32 b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			return new Color32(Mix(a.r, b.r, t), Mix(a.g, b.g, t), Mix(a.b, b.b, t), Mix(a.a, b.a, t));
		}

		static byte Mix(byte from, byte to, float t)
		{
			return (byte)(from + (to - from) * t);
		}

		static byte ToByte(float c)
		{
			return (byte)Math.Round(Math.Clamp(c, 0f, 1f) * 255f);
		}

		public static implicit operator Color32(Color c) { return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a)); }
		public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }

		public override string ToString()
		{
			return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}
}
