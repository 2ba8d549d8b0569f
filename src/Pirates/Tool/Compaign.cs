namespace Pirates.Tool
{
	/// <summary>
	/// A campaign: its type, its kind and the ACCESS message (eventToCall) that picks it on the
	/// level-select screen.
	/// </summary>
	public class Compaign
	{
		public TypeCampaign typeCampaign;
		public TypeCompaignLevel type;
		public string eventToCall;

		public Compaign(TypeCampaign typeCampaign, TypeCompaignLevel type, string eventToCall)
		{
			this.typeCampaign = typeCampaign;
			this.type = type;
			this.eventToCall = eventToCall;
		}
	}
}
