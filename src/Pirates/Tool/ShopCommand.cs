namespace Pirates.Tool
{
	/// <summary>The shop's messages on the AGUI bus, by name (ToString()).</summary>
	public enum ShopCommand
	{
		BuyUnlock,
		BuyAndUseItem,
		BuyAllGeolocation,
		OpenGeolocation,
		BuyCampaign
	}
}
