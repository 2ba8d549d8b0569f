namespace Obvobex.AGUI
{
	/// <summary>One look of a style.</summary>
	public class StyleState
	{
	}
}
