// Stand-in for the engine's UnityEngine.SocialPlatforms.Impl.Achievement (see README): an achievement's data, kept as
// set; reporting goes to the platform that made it, and one made on its own has none to report to.
using System;

namespace UnityEngine.SocialPlatforms.Impl
{
	public class Achievement : IAchievement
	{
		private readonly ISocialPlatform m_Platform;

		public Achievement(string id, double percentCompleted, bool completed, bool hidden, DateTime lastReportedDate)
		{
			this.id = id;
			this.percentCompleted = percentCompleted;
			this.completed = completed;
			this.hidden = hidden;
			this.lastReportedDate = lastReportedDate;
		}

		public Achievement(string id, double percentCompleted) : this(id, percentCompleted, false, false, DateTime.MinValue)
		{
		}

		public Achievement() : this("", 0.0)
		{
		}

		internal Achievement(ISocialPlatform platform) : this()
		{
			m_Platform = platform;
		}

		public string id { get; set; }

		public double percentCompleted { get; set; }

		public bool completed { get; private set; }

		public bool hidden { get; private set; }

		public DateTime lastReportedDate { get; private set; }

		public void ReportProgress(Action<bool> callback)
		{
			if (m_Platform != null)
				m_Platform.ReportProgress(id, percentCompleted, callback);
			else if (callback != null)
				callback(false);
		}

		public void SetCompleted(bool value) { completed = value; }

		public void SetHidden(bool value) { hidden = value; }

		public void SetLastReportedDate(DateTime date) { lastReportedDate = date; }
	}
}
