// Stand-in for the engine's UnityEngine.WaitForEndOfFrame (see README): a coroutine resumes after the frame's LateUpdate.
namespace UnityEngine
{
	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}
}
