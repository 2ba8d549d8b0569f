// Stand-in for the engine's UnityEngine.Color32 (see README): declared by the core part; its members come with part P4.
namespace UnityEngine
{
	public struct Color32
	{
		public byte r, g, b, a;

		public static implicit operator Color32(Color c)
		{
			return new Color32 { r = ToByte(c.r), g = ToByte(c.g), b = ToByte(c.b), a = ToByte(c.a) };
		}

		private static byte ToByte(float v)
		{
			return (byte)(System.Math.Min(System.Math.Max(v, 0f), 1f) * 255f);
		}
	}
}
