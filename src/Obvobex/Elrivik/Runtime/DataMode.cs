namespace Obvobex.Elrivik.Runtime
{
	/// <summary>Whether a port takes data in or gives it out.</summary>
	public enum DataMode
	{
		In,
		Out
	}
}
