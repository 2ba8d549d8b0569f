// Stand-in for the engine's UnityEngine.AnimationBlendMode (see README).
namespace UnityEngine
{
	public enum AnimationBlendMode
	{
		Blend = 0,
		Additive = 1
	}
}
