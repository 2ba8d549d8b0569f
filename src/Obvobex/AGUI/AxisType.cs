namespace Obvobex.AGUI
{
	/// <summary>The axis picked on a drag handler; no script reads a value of it.</summary>
	public enum AxisType
	{
	}
}
