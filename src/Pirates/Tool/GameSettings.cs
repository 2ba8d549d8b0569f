namespace Pirates.Tool
{
	/// <summary>The game's fixed settings.</summary>
	public static class GameSettings
	{
		/// <summary>The coins a new player starts with.</summary>
		const int StartCoins = 100;

		public static int GetStartCoins()
		{
			return StartCoins;
		}
	}
}
