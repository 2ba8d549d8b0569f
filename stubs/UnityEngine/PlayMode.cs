// Stand-in for the engine's UnityEngine.PlayMode (see README): how Play treats the other states.
namespace UnityEngine
{
	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}
}
