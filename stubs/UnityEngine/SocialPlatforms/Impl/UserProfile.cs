// Stand-in for the engine's UnityEngine.SocialPlatforms.Impl.UserProfile (see README): a user's data, kept as set.
namespace UnityEngine.SocialPlatforms.Impl
{
	public class UserProfile : IUserProfile
	{
		public UserProfile()
		{
			// Empty here; Unity starts name and id at placeholder values, with a blank image.
			userName = "";
			id = "";
			state = UserState.Offline;
		}

		public string userName { get; private set; }

		public string id { get; private set; }

		public bool isFriend { get; private set; }

		public UserState state { get; private set; }

		public Texture2D image { get; private set; }

		public void SetUserName(string name) { userName = name; }

		public void SetUserID(string id) { this.id = id; }

		public void SetImage(Texture2D image) { this.image = image; }

		public void SetIsFriend(bool value) { isFriend = value; }

		public void SetState(UserState state) { this.state = state; }
	}
}
