// Stand-in for the engine's UnityEngine.Space (see README): the values the code names, with the engine's numbers.
namespace UnityEngine
{
	public enum Space
	{
		World = 0,
		Self = 1
	}
}
