// Stand-in for the engine's UnityEngine.ForceMode (see README): declared by the core part; the values the code names are here (engine numbers), other members come with part P3.
namespace UnityEngine
{
	public enum ForceMode
	{
		Force = 0
	}
}
