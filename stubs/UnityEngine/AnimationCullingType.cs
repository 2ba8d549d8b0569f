// Stand-in for the engine's UnityEngine.AnimationCullingType (see README).
namespace UnityEngine
{
	public enum AnimationCullingType
	{
		AlwaysAnimate = 0
	}
}
