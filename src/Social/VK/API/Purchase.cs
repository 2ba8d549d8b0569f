using ACCESS.Command;

namespace Social.VK.API
{
	/// <summary>The VK purchase requests.</summary>
	public static class Purchase
	{
		/// <summary>Buys an item through VK; paid tells whether VK took the payment.</summary>
		public class cmdReqBuyItem : BaseCommand<cmdReqBuyItem>
		{
			public string item;
			public bool paid;

			public cmdReqBuyItem(string item)
			{
				this.item = item;
			}

			public override void Execute()
			{
				paid = VkServer.BuyItem(item);
				Complete();
			}
		}
	}
}
