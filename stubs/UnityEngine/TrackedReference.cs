// Stand-in for the engine's UnityEngine.TrackedReference (see README): base of AnimationState; members come with the parts that use them.
namespace UnityEngine
{
	public class TrackedReference
	{
	}
}
