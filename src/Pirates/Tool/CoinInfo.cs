namespace Pirates.Tool
{
	/// <summary>A number of coins, the payload of the coin messages.</summary>
	public class CoinInfo
	{
		public int count;
	}
}
