// Stand-in for the engine's UnityEngine.Cubemap (see README): a texture that nothing renders into.
namespace UnityEngine
{
	public class Cubemap : Texture
	{
	}
}
