// Stand-in for the engine's UnityEngine.DepthTextureMode (see README): declared by the core part; its members come with part P4.
namespace UnityEngine
{
	public enum DepthTextureMode
	{
	}
}
