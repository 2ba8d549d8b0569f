// Stand-in for the engine's UnityEngine.Animation (see README): declared by the core part; its members come with part P5.
namespace UnityEngine
{
	public class Animation : Behaviour
	{
	}
}
