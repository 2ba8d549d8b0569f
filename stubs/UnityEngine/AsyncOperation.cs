// Stand-in for the engine's UnityEngine.AsyncOperation (see README): an operation's state, set by whoever runs it.
namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public float progress { get; internal set; }
	}
}
