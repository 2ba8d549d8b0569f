// Stand-in for the engine's UnityEngine.Color (see README): declared by the core part; its members come with part P4. Here: white, the GUI colours' start (P6), until then.
namespace UnityEngine
{
	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
	}
}
