// Stand-in for the engine's UnityEngine.MeshTopology (see README): the values the stand-in names.
namespace UnityEngine
{
	public enum MeshTopology
	{
		Triangles = 0,
		Quads = 2,
		Lines = 3,
		LineStrip = 4,
		Points = 5,
	}
}
