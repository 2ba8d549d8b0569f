// Stand-in for the engine's UnityEngine.SocialPlatforms.TimeScope (see README).
namespace UnityEngine.SocialPlatforms
{
	public enum TimeScope
	{
		Today = 0,
		Week = 1,
		AllTime = 2
	}
}
