// Stand-in for the engine's UnityEngine.ShadowProjection (see README): the code names none of its values; a value set is kept as a number.
namespace UnityEngine
{
	public enum ShadowProjection
	{
	}
}
