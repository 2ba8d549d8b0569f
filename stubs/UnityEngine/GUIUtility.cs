// Stand-in for the engine's UnityEngine.GUIUtility (see README): declared by the core part; its members come with part P6.
namespace UnityEngine
{
	public class GUIUtility
	{
	}
}
