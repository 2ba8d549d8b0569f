// Stand-in for the engine's UnityEngine.RectOffset (see README): declared by the core part; its members come with part P7.
namespace UnityEngine
{
	public class RectOffset
	{
	}
}
