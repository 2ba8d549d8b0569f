// Stand-in for the engine's UnityEngine.RenderingPath (see README): the values the stand-in names.
namespace UnityEngine
{
	public enum RenderingPath
	{
		UsePlayerSettings = -1,
		VertexLit = 0,
		Forward = 1,
		DeferredLighting = 2,
	}
}
