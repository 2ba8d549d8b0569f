// Stand-in for the engine's UnityEngine.ColorSpace (see README): the values the stand-in names.
namespace UnityEngine
{
	public enum ColorSpace
	{
		Uninitialized = -1,
		Gamma = 0,
		Linear = 1,
	}
}
