// Stand-in for the engine's UnityEngine.TextureWrapMode (see README): the values the stand-in names.
namespace UnityEngine
{
	public enum TextureWrapMode
	{
		Repeat = 0,
		Clamp = 1,
	}
}
