// Stand-in for the engine's UnityEngine.BoneWeight (see README): the code names the type but uses none of its members.
namespace UnityEngine
{
	public struct BoneWeight
	{
	}
}
