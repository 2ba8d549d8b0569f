// Stand-in for the engine's UnityEngine.AudioSpeakerMode (see README).
namespace UnityEngine
{
	public enum AudioSpeakerMode
	{
		Raw = 0,
		Mono = 1,
		Stereo = 2
	}
}
