// Stand-in for the engine's UnityEngine.CombineInstance (see README): plain data for Mesh.CombineMeshes.
namespace UnityEngine
{
	/// <summary>One submesh of a mesh and the matrix that places it, as Mesh.CombineMeshes takes them.</summary>
	public struct CombineInstance
	{
		public Mesh mesh { get; set; }
		public int subMeshIndex { get; set; }
		public Matrix4x4 transform { get; set; }
	}
}
