// Stand-in for the engine's UnityEngine.Color32 (see README): declared by the core part; its members come with part P4.
namespace UnityEngine
{
	public struct Color32
	{
	}
}
