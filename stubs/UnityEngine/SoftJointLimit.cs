// Stand-in for the engine's UnityEngine.SoftJointLimit (see README): declared by the core part; its members come with part P3.
namespace UnityEngine
{
	public struct SoftJointLimit
	{
	}
}
