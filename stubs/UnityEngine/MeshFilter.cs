// Stand-in for the engine's UnityEngine.MeshFilter (see README): declared by the core part; its members come with part P4.
namespace UnityEngine
{
	public class MeshFilter : Component
	{
		// Added by the physics part (P3) until the rendering part's MeshFilter lands: UnityEngineBlocks.generated.cs reads it.
		public Mesh mesh { get; set; }
	}
}
