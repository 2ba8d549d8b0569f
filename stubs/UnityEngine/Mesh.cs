// Stand-in for the engine's UnityEngine.Mesh (see README): declared by the core part; its members come with part P4.
namespace UnityEngine
{
	public class Mesh : Object
	{
		// Added by the physics part (P3) until the rendering part's Mesh lands: the box a MeshCollider stands for.
		public Bounds bounds { get; set; }
	}
}
