using Obvobex.AGUI.Message;

namespace Pirates.Tool
{
	/// <summary>
	/// A campaign: its type, its kind and the message (eventToCall) that picks it on the
	/// level-select screen.
	/// </summary>
	public class Compaign
	{
		public TypeCampaign typeCampaign;
		public TypeCompaignLevel type;
		public Name eventToCall;

		public Compaign(TypeCampaign typeCampaign, TypeCompaignLevel type, Name eventToCall)
		{
			this.typeCampaign = typeCampaign;
			this.type = type;
			this.eventToCall = eventToCall;
		}
	}
}
