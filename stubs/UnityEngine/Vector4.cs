// Stand-in for the engine's UnityEngine.Vector4 (see README): declared by the core part; its members come with part P2.
namespace UnityEngine
{
	public struct Vector4
	{
	}
}
