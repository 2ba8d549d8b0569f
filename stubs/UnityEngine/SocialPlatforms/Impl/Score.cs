// Stand-in for the engine's UnityEngine.SocialPlatforms.Impl.Score (see README): a score's data, kept as set;
// reporting goes to the platform that made it, and one made on its own has none to report to.
using System;

namespace UnityEngine.SocialPlatforms.Impl
{
	public class Score : IScore
	{
		public Score(string leaderboardID, long value, string userID, DateTime date, string formattedValue, int rank)
		{
			this.leaderboardID = leaderboardID;
			this.value = value;
			this.userID = userID;
			this.date = date;
			this.formattedValue = formattedValue;
			this.rank = rank;
		}

		/// <summary>Made now, by nobody yet, unranked, shown as the number.</summary>
		public Score(string leaderboardID, long value) : this(leaderboardID, value, "", DateTime.Now, value.ToString(), 0)
		{
		}

		public Score() : this("", 0)
		{
		}

		public string leaderboardID { get; set; }

		public long value { get; set; }

		public string userID { get; private set; }

		public DateTime date { get; private set; }

		public string formattedValue { get; private set; }

		public int rank { get; private set; }

		/// <summary>No platform made this score, so there is nowhere to report it.</summary>
		public void ReportScore(Action<bool> callback)
		{
			if (callback != null)
				callback(false);
		}

		public void SetUserID(string userID) { this.userID = userID; }

		public void SetDate(DateTime date) { this.date = date; }

		public void SetFormattedValue(string value) { formattedValue = value; }

		public void SetRank(int rank) { this.rank = rank; }
	}
}
