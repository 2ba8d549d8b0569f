// Stand-in for the engine's UnityEngine.YieldInstruction (see README): what a coroutine may yield to wait.
namespace UnityEngine
{
	public class YieldInstruction
	{
	}
}
