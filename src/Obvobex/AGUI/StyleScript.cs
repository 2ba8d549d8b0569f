namespace Obvobex.AGUI
{
	/// <summary>A layout element drawn with a style; State is the style state it shows now.</summary>
	public class StyleScript : LayoutScript
	{
		public Style style = new Style();

		public StyleState State { get; set; }
	}
}
