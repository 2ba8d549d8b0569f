// Stand-in for the engine's UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform (see README): Game Center is a
// sign-in service that is not here, so the local user never signs in, reports answer false through their callbacks,
// loads give nothing, and no Game Center screen shows.
using System;
using UnityEngine.SocialPlatforms.Impl;

namespace UnityEngine.SocialPlatforms.GameCenter
{
	/// <summary>
	/// ILocalUser.authenticated is never set here, so it stays false for the whole run and every
	/// report and load that checks it is refused.
	/// </summary>
	public class GameCenterPlatform : ISocialPlatform
	{
		private readonly LocalUser m_LocalUser;

		public GameCenterPlatform()
		{
			m_LocalUser = new LocalUser(this);
		}

		public ILocalUser localUser { get { return m_LocalUser; } }

		public void Authenticate(ILocalUser user, Action<bool> callback) { Refuse(callback); }

		public void LoadFriends(ILocalUser user, Action<bool> callback) { Refuse(callback); }

		public void ReportProgress(string achievementID, double progress, Action<bool> callback) { Refuse(callback); }

		public void ReportScore(long score, string board, Action<bool> callback) { Refuse(callback); }

		public static void ResetAllAchievements(Action<bool> callback) { Refuse(callback); }

		public void LoadAchievements(Action<IAchievement[]> callback)
		{
			if (callback != null)
				callback(new IAchievement[0]);
		}

		public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
		{
			if (callback != null)
				callback(new IAchievementDescription[0]);
		}

		public void LoadScores(string leaderboardID, Action<IScore[]> callback)
		{
			if (callback != null)
				callback(new IScore[0]);
		}

		public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
		{
			if (callback != null)
				callback(new IUserProfile[0]);
		}

		public IAchievement CreateAchievement()
		{
			return new Achievement(this);
		}

		public ILeaderboard CreateLeaderboard()
		{
			return new Leaderboard();
		}

		public void ShowAchievementsUI() { }

		public void ShowLeaderboardUI() { }

		public static void ShowLeaderboardUI(string leaderboardID, TimeScope timeScope) { }

		public static void ShowDefaultAchievementCompletionBanner(bool value) { }

		/// <summary>
		/// Answers false at once, before the calling method returns, while Unity's Game Center
		/// platform answers later, once the service has replied; code that changes state after the
		/// call sees the callback run first.
		/// </summary>
		private static void Refuse(Action<bool> callback)
		{
			if (callback != null)
				callback(false);
		}
	}
}
