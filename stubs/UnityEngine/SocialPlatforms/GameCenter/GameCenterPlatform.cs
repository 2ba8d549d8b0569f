// Stand-in for the engine's UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform (see README): declared by the core part; its members come with part P8.
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform : ISocialPlatform
	{
	}
}
