namespace Obvobex.AGUI.Message
{
	public static class MessageNamesExtender
	{
		/// <summary>
		/// The message's name on the bus: the value's own name, so a listener registered with
		/// ToString() and a sender using ConvertToString() meet.
		/// </summary>
		public static string ConvertToString(this Name name)
		{
			return name.ToString();
		}
	}
}
