// Stand-in for the engine's UnityEngine.Application (see README): declared by the core part; its members come with part P8.
namespace UnityEngine
{
	public class Application
	{
	}
}
