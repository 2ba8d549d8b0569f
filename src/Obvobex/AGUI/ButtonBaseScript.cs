namespace Obvobex.AGUI
{
	/// <summary>A layout element that is a button.</summary>
	public class ButtonBaseScript : LayoutScript
	{
	}
}
