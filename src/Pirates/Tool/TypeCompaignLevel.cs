namespace Pirates.Tool
{
	/// <summary>
	/// The kind of a campaign, which decides how its levels open: GEO levels when bought, Compaign
	/// levels one after another, Bonus levels when their campaign is complete.
	/// </summary>
	public enum TypeCompaignLevel
	{
		GEO,
		Compaign,
		Bonus
	}
}
