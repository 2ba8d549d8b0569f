namespace Obvobex.Elrivik.Runtime
{
	/// <summary>
	/// Messages from a graph's host: SendMsg calls the message on the AGUI bus with the
	/// ElrivikComponent as sender, so a listener knows which graph it came from.
	/// </summary>
	public static class MessageManager
	{
		public static void SendMsg(ElrivikComponent sender, string name, params object[] args)
		{
			Obvobex.AGUI.Message.Manager.MessageCall(sender, name, args);
		}
	}
}
