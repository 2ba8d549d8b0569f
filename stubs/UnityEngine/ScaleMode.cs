// Stand-in for the engine's UnityEngine.ScaleMode (see README): the code names none of its values.
namespace UnityEngine
{
	public enum ScaleMode
	{
	}
}
