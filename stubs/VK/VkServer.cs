// Stand-in for the VK social network's API server (an outside service, see README): it answers the owner's and the
// users' info from its own small data and answers every buy request unpaid.
using System.Collections.Generic;

namespace Social.VK.API
{
	public static class VkServer
	{
		static readonly VkUser owner = new VkUser("1", "Ivan", "Petrov");

		static readonly List<VkUser> users = new List<VkUser>
		{
			owner,
			new VkUser("2", "Anna", "Smirnova"),
			new VkUser("3", "Oleg", "Sokolov")
		};

		/// <summary>The signed-in user.</summary>
		public static VkUser GetOwner()
		{
			return owner;
		}

		/// <summary>The users of the ids it knows, in its own order.</summary>
		public static List<VkUser> GetUsers(string[] uids)
		{
			return users.FindAll(u => System.Array.IndexOf(uids, u.uid) >= 0);
		}

		/// <summary>Whether the item was paid for: never, here.</summary>
		public static bool BuyItem(string item)
		{
			return false;
		}
	}
}
