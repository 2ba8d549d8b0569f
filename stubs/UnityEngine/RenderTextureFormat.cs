// Stand-in for the engine's UnityEngine.RenderTextureFormat (see README): the values the stand-in names.
namespace UnityEngine
{
	public enum RenderTextureFormat
	{
		ARGB32 = 0,
		Depth = 1,
		ARGBHalf = 2,
		Default = 7,
	}
}
