// Stand-in for the engine's UnityEngine.Texture2D (see README): declared by the core part; its members come with part P4.
namespace UnityEngine
{
	public class Texture2D : Texture
	{
	}
}
