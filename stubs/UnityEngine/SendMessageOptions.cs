// Stand-in for the engine's UnityEngine.SendMessageOptions (see README): the values the code names, with the engine's numbers.
namespace UnityEngine
{
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}
}
