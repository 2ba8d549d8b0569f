// Stand-in for the engine's UnityEngine.NetworkReachability (see README): declared by the core part; the values the code names are here (engine numbers), other members come with part P8.
namespace UnityEngine
{
	public enum NetworkReachability
	{
		NotReachable = 0
	}
}
