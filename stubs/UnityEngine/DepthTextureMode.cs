// Stand-in for the engine's UnityEngine.DepthTextureMode (see README): the code names none of its values; a value set is kept as a number.
namespace UnityEngine
{
	public enum DepthTextureMode
	{
	}
}
