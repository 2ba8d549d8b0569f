// Stand-in for the engine's UnityEngine.RenderTextureReadWrite (see README): the values the stand-in names.
namespace UnityEngine
{
	public enum RenderTextureReadWrite
	{
		Default = 0,
		Linear = 1,
		sRGB = 2,
	}
}
