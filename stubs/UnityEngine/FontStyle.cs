// Stand-in for the engine's UnityEngine.FontStyle (see README): declared by the core part; its members come with part P7.
namespace UnityEngine
{
	public enum FontStyle
	{
	}
}
