namespace Pirates.Controll
{
	/// <summary>The score messages on the AGUI bus, by name (ToString()).</summary>
	public enum ScoreCmd
	{
		UpdateScore,
		UpdateRewardCoins
	}
}
