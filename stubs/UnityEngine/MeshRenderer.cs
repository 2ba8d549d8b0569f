// Stand-in for the engine's UnityEngine.MeshRenderer (see README): declared by the core part; its members come with part P4.
namespace UnityEngine
{
	public class MeshRenderer : Renderer
	{
	}
}
