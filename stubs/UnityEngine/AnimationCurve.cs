// Stand-in for the engine's UnityEngine.AnimationCurve (see README): declared by the core part; its members come with part P5.
namespace UnityEngine
{
	public class AnimationCurve
	{
	}
}
