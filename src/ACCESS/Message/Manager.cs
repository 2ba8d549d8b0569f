using Bus = Obvobex.AGUI.Message.Manager;

namespace ACCESS.Message
{
	/// <summary>
	/// The ACCESS message bus is the AGUI bus under another name: its members hand on to
	/// Obvobex.AGUI.Message.Manager's, so both have one listener table.
	/// </summary>
	public static class Manager
	{
		public static void MessageRegister(object owner, string name, Bus.AllInOne callback)
		{
			Bus.MessageRegister(owner, name, callback);
		}

		public static void MessageCall(object sender, string name, params object[] args)
		{
			Bus.MessageCall(sender, name, args);
		}

		public static void ClearListeners()
		{
			Bus.ClearListeners();
		}
	}
}
