// Stand-in for the engine's UnityEngine.SocialPlatforms.UserState (see README).
namespace UnityEngine.SocialPlatforms
{
	public enum UserState
	{
		Online = 0,
		OnlineAndAway = 1,
		OnlineAndBusy = 2,
		Offline = 3,
		Playing = 4
	}
}
