// Stand-in for the engine's UnityEngine.SocialPlatforms.ISocialPlatform (see README): what the data classes ask of
// the platform that made them.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }

		void Authenticate(ILocalUser user, Action<bool> callback);

		void LoadFriends(ILocalUser user, Action<bool> callback);

		void ReportProgress(string achievementID, double progress, Action<bool> callback);

		void ReportScore(long score, string board, Action<bool> callback);
	}
}
