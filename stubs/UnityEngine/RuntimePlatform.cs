// Stand-in for the engine's UnityEngine.RuntimePlatform (see README): the desktop players this stand-in can run as.
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXPlayer = 1,
		WindowsPlayer = 2,
		LinuxPlayer = 13
	}
}
