// Stand-in for the engine's UnityEngine.SocialPlatforms.Impl.AchievementDescription (see README): values kept as set.
namespace UnityEngine.SocialPlatforms.Impl
{
	public class AchievementDescription : IAchievementDescription
	{
		public AchievementDescription(string id, string title, Texture2D image, string achievedDescription, string unachievedDescription, bool hidden, int points)
		{
			this.id = id;
			this.title = title;
			this.image = image;
			this.achievedDescription = achievedDescription;
			this.unachievedDescription = unachievedDescription;
			this.hidden = hidden;
			this.points = points;
		}

		public string id { get; set; }

		public string title { get; private set; }

		public Texture2D image { get; private set; }

		public string achievedDescription { get; private set; }

		public string unachievedDescription { get; private set; }

		public bool hidden { get; private set; }

		public int points { get; private set; }

		public void SetImage(Texture2D image) { this.image = image; }
	}
}
