// Stand-in for the engine's UnityEngine.UserAuthorization (see README).
namespace UnityEngine
{
	public enum UserAuthorization
	{
		WebCam = 1,
		Microphone = 2
	}
}
