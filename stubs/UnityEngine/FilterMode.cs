// Stand-in for the engine's UnityEngine.FilterMode (see README): the values the stand-in names.
namespace UnityEngine
{
	public enum FilterMode
	{
		Point = 0,
		Bilinear = 1,
		Trilinear = 2,
	}
}
