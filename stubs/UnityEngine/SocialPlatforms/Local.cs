// Stand-in for the engine's UnityEngine.SocialPlatforms.Local (see README): a social platform on this machine only.
// Its user signs in without a service; achievements and scores it is told of are kept in memory.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms.Impl;

namespace UnityEngine.SocialPlatforms
{
	public class Local : ISocialPlatform
	{
		private readonly LocalUser m_LocalUser;
		private readonly List<Achievement> m_Achievements = new List<Achievement>();
		private readonly List<Score> m_Scores = new List<Score>();

		public Local()
		{
			m_LocalUser = new LocalUser(this);
		}

		public ILocalUser localUser { get { return m_LocalUser; } }

		public void Authenticate(ILocalUser user, Action<bool> callback)
		{
			((LocalUser)user).SetAuthenticated(true);
			Answer(callback, true);
		}

		/// <summary>The friends are the ones the user was given.</summary>
		public void LoadFriends(ILocalUser user, Action<bool> callback)
		{
			Answer(callback, ((LocalUser)user).authenticated);
		}

		/// <summary>The user the platform holds, and that user's friends, whose ids are asked for.</summary>
		public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
		{
			List<IUserProfile> users = new List<IUserProfile>();
			List<IUserProfile> known = new List<IUserProfile>(m_LocalUser.friends);
			known.Insert(0, m_LocalUser);
			foreach (IUserProfile user in known)
				if (Array.IndexOf(userIDs, ((UserProfile)user).id) >= 0)
					users.Add(user);
			if (callback != null)
				callback(users.ToArray());
		}

		/// <summary>Keeps the achievement's progress; 100 or more completes it. The user must be signed in.</summary>
		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (!m_LocalUser.authenticated)
			{
				Answer(callback, false);
				return;
			}
			Achievement achievement = m_Achievements.Find(a => a.id == achievementID);
			if (achievement == null)
			{
				achievement = new Achievement(achievementID, progress);
				m_Achievements.Add(achievement);
			}
			achievement.percentCompleted = progress;
			achievement.SetCompleted(progress >= 100.0);
			achievement.SetLastReportedDate(DateTime.Now);
			Answer(callback, true);
		}

		/// <summary>Keeps the score as the signed-in user's on that board.</summary>
		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (!m_LocalUser.authenticated)
			{
				Answer(callback, false);
				return;
			}
			m_Scores.Add(new Score(board, score, m_LocalUser.id, DateTime.Now, score.ToString(), 0));
			Answer(callback, true);
		}

		public void LoadAchievements(Action<IAchievement[]> callback)
		{
			if (callback != null)
				callback(m_Achievements.ToArray());
		}

		/// <summary>Nothing gives this platform descriptions of its achievements.</summary>
		public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
		{
			if (callback != null)
				callback(new IAchievementDescription[0]);
		}

		/// <summary>The board's scores, highest first, ranked from 1.</summary>
		public void LoadScores(string leaderboardID, Action<IScore[]> callback)
		{
			List<Score> scores = m_Scores.FindAll(s => s.leaderboardID == leaderboardID);
			scores.Sort((a, b) => b.value.CompareTo(a.value));
			for (int i = 0; i < scores.Count; i++)
				scores[i].SetRank(i + 1);
			if (callback != null)
				callback(scores.ToArray());
		}

		public IAchievement CreateAchievement()
		{
			return new Achievement(this);
		}

		public ILeaderboard CreateLeaderboard()
		{
			return new Leaderboard();
		}

		/// <summary>Nothing is drawn.</summary>
		public void ShowAchievementsUI() { }

		public void ShowLeaderboardUI() { }

		private static void Answer(Action<bool> callback, bool success)
		{
			if (callback != null)
				callback(success);
		}
	}
}
