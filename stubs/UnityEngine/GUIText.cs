// Stand-in for the engine's UnityEngine.GUIText (see README): declared by the core part; its members come with part P7.
namespace UnityEngine
{
	public class GUIText : GUIElement
	{
	}
}
