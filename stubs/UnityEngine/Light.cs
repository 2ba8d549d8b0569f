// Stand-in for the engine's UnityEngine.Light (see README): declared by the core part; its members come with part P4.
namespace UnityEngine
{
	public class Light : Behaviour
	{
	}
}
