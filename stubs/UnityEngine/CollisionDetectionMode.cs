// Stand-in for the engine's UnityEngine.CollisionDetectionMode (see README): the values the code names.
namespace UnityEngine
{
	public enum CollisionDetectionMode
	{
	}
}
