// Stand-in for the VK social network's API server (an outside service, see README): a user profile as it answers it.
namespace Social.VK.API
{
	public class VkUser
	{
		public string uid;
		public string firstName;
		public string lastName;

		public VkUser(string uid, string firstName, string lastName)
		{
			this.uid = uid;
			this.firstName = firstName;
			this.lastName = lastName;
		}
	}
}
