// Stand-in for the engine's UnityEngine.RigidbodyConstraints (see README): the values the code names.
namespace UnityEngine
{
	public enum RigidbodyConstraints
	{
	}
}
