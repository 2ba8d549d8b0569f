namespace ACCESS.Message
{
	public static class MessageNamesExtender
	{
		/// <summary>The message's name on the ACCESS bus: the value's own name.</summary>
		public static string ConvertToString(this MessageName name)
		{
			return name.ToString();
		}
	}
}
