using System.Collections.Generic;
using ACCESS.Command;

namespace Social.VK.API
{
	/// <summary>The VK request for the profiles of some users (the owner's friends).</summary>
	public class cmdReqGetUsersInfo : BaseCommand<cmdReqGetUsersInfo>
	{
		public string[] uids;
		public List<VkUser> users;

		public cmdReqGetUsersInfo(params string[] uids)
		{
			this.uids = uids;
		}

		public override void Execute()
		{
			users = VkServer.GetUsers(uids);
			Complete();
		}
	}
}
