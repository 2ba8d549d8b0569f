namespace Pirates.Tool
{
	/// <summary>
	/// The campaigns and geolocation points. none is no campaign (or, for the totals, all the
	/// geolocations together); AllGeo stands for every geolocation in the shop.
	/// </summary>
	public enum TypeCampaign
	{
		none,
		First,
		Second,
		Third,
		BonusFirst,
		BonusSecond,
		BonusThird,
		Russia,
		AllGeo
	}
}
