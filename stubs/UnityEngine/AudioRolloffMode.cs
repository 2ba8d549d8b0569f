// Stand-in for the engine's UnityEngine.AudioRolloffMode (see README).
namespace UnityEngine
{
	public enum AudioRolloffMode
	{
		Logarithmic = 0
	}
}
