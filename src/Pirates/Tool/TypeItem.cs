namespace Pirates.Tool
{
	/// <summary>The shop's power-ups.</summary>
	public enum TypeItem
	{
		none,
		Kraken,
		Gun,
		TrippleShoot
	}
}
