// Stand-in for the engine's UnityEngine.Vector2 (see README): declared by the core part; its members come with part P2. Here: what the GUI calls (P6) need until then.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
