// Stand-in for the engine's UnityEngine.AnimationPlayMode (see README).
namespace UnityEngine
{
	public enum AnimationPlayMode
	{
		Stop = 0,
		Queue = 1,
		Mix = 2
	}
}
