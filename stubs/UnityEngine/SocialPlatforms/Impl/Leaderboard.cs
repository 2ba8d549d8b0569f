// Stand-in for the engine's UnityEngine.SocialPlatforms.Impl.Leaderboard (see README): what CreateLeaderboard gives;
// the code uses none of its members.
namespace UnityEngine.SocialPlatforms.Impl
{
	public class Leaderboard : ILeaderboard
	{
	}
}
