// Stand-in for the engine's UnityEngine.CollisionFlags (see README): declared by the core part; its members come with part P3.
namespace UnityEngine
{
	public enum CollisionFlags
	{
	}
}
