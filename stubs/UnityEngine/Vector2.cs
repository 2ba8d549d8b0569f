// Stand-in for the engine's UnityEngine.Vector2 (see README): declared by the core part; its members come with part P2.
// Here: the coordinates and constructor the GUI data part (P7) needs.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
