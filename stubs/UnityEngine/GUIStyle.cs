// Stand-in for the engine's UnityEngine.GUIStyle (see README): declared by the core part; its members come with part P7.
namespace UnityEngine
{
	public class GUIStyle
	{
	}
}
