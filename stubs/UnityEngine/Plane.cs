// Stand-in for the engine's UnityEngine.Plane (see README): declared by the core part; its members come with part P2.
namespace UnityEngine
{
	public struct Plane
	{
	}
}
