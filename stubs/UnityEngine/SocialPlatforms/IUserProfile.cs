// Stand-in for the engine's UnityEngine.SocialPlatforms.IUserProfile (see README): the code names the type but uses none of
// its members.
namespace UnityEngine.SocialPlatforms
{
	public interface IUserProfile
	{
	}
}
