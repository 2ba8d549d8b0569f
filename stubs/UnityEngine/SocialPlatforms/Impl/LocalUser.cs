// Stand-in for the engine's UnityEngine.SocialPlatforms.Impl.LocalUser (see README): the player on this machine;
// signing in and loading friends go to the platform that made the user, and one made on its own has none to ask.
using System;

namespace UnityEngine.SocialPlatforms.Impl
{
	public class LocalUser : UserProfile, ILocalUser
	{
		private readonly ISocialPlatform m_Platform;

		public LocalUser()
		{
			friends = new IUserProfile[0];
		}

		internal LocalUser(ISocialPlatform platform) : this()
		{
			m_Platform = platform;
		}

		public IUserProfile[] friends { get; private set; }

		public bool authenticated { get; private set; }

		public bool underage { get; private set; }

		public void Authenticate(Action<bool> callback)
		{
			if (m_Platform != null)
				m_Platform.Authenticate(this, callback);
			else if (callback != null)
				callback(false);
		}

		public void LoadFriends(Action<bool> callback)
		{
			if (m_Platform != null)
				m_Platform.LoadFriends(this, callback);
			else if (callback != null)
				callback(false);
		}

		public void SetFriends(IUserProfile[] friends) { this.friends = friends; }

		public void SetAuthenticated(bool value) { authenticated = value; }

		public void SetUnderage(bool value) { underage = value; }
	}
}
