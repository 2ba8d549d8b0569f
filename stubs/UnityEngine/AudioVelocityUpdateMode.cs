// Stand-in for the engine's UnityEngine.AudioVelocityUpdateMode (see README).
namespace UnityEngine
{
	public enum AudioVelocityUpdateMode
	{
		Auto = 0
	}
}
