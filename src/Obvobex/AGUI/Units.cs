namespace Obvobex.AGUI
{
	/// <summary>How a layout size is given: in pixels, or in percents of the parent's size.</summary>
	public enum Units
	{
		PIXELS,
		PERCENTS
	}
}
