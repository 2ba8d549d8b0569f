// Stand-in for the engine's UnityEngine.QueueMode (see README): when a queued state starts.
namespace UnityEngine
{
	public enum QueueMode
	{
		CompleteOthers = 0,
		PlayNow = 2
	}
}
