// Stand-in for the engine's UnityEngine.SocialPlatforms.Impl.Score (see README): declared by the core part; its members come with part P8.
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms.Impl
{
	public class Score : IScore
	{
	}
}
