// Stand-in for the engine's UnityEngine.JointDrive (see README): a value the joints keep.
namespace UnityEngine
{
	public struct JointDrive
	{
	}
}
