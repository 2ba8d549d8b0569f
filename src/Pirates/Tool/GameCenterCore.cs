using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Pirates.Tool
{
	/// <summary>The game's link to Game Center: the leaderboard of the campaigns' total score.</summary>
	public class GameCenterCore
	{
		public const string LeaderboardId = "pirates.total_score";

		static GameCenterCore instance;
		readonly GameCenterPlatform platform = new GameCenterPlatform();

		public static GameCenterCore Instance
		{
			get
			{
				if (instance == null)
					instance = new GameCenterCore();
				return instance;
			}
		}

		/// <summary>Posts the score; a refusal (offline, not signed in) is only logged.</summary>
		public void PostScores(int score)
		{
			platform.ReportScore(score, LeaderboardId, success =>
			{
				if (!success)
					Debug.Log("Game Center did not take the score " + score);
			});
		}
	}
}
