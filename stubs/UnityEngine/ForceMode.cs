// Stand-in for the engine's UnityEngine.ForceMode (see README): the values the code names.
namespace UnityEngine
{
	public enum ForceMode
	{
		Force = 0
	}
}
