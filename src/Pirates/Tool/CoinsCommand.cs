namespace Pirates.Tool
{
	/// <summary>The coin messages on the AGUI bus, by name (ToString()).</summary>
	public enum CoinsCommand
	{
		UpdateCountCoins,
		RewardCoins
	}
}
