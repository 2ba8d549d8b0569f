using ACCESS.Command;

namespace Social.VK.API
{
	/// <summary>The VK request for the signed-in user's profile.</summary>
	public class cmdReqGetOwnerInfo : BaseCommand<cmdReqGetOwnerInfo>
	{
		public VkUser owner;

		public override void Execute()
		{
			owner = VkServer.GetOwner();
			Complete();
		}
	}
}
