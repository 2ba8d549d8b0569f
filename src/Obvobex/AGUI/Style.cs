namespace Obvobex.AGUI
{
	/// <summary>The looks of a styled element: at rest and while it is worked.</summary>
	public class Style
	{
		public StyleState normal = new StyleState();
		public StyleState active = new StyleState();
	}
}
