// Stand-in for the engine's UnityEngine.RigidbodyInterpolation (see README): the values the code names.
namespace UnityEngine
{
	public enum RigidbodyInterpolation
	{
	}
}
