namespace Pirates.Tool
{
	/// <summary>What an unlock is paid with: the game's coins or real money through the store.</summary>
	public enum TypeMoney
	{
		Coins,
		RealMoney
	}
}
