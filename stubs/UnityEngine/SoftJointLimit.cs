// Stand-in for the engine's UnityEngine.SoftJointLimit (see README): a value the joints keep.
namespace UnityEngine
{
	public struct SoftJointLimit
	{
	}
}
