// Stand-in for the engine's UnityEngine.SocialPlatforms.Local (see README): declared by the core part; its members come with part P8.
namespace UnityEngine.SocialPlatforms
{
	public class Local : ISocialPlatform
	{
	}
}
