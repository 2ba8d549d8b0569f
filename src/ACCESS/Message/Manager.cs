using System;
using Obvobex.AGUI.Message;

namespace ACCESS.Message
{
	/// <summary>
	/// The ACCESS message bus: the same rules as the AGUI bus (Obvobex.AGUI.Message.Manager), with
	/// listeners of its own.
	/// </summary>
	public static class Manager
	{
		private static readonly ListenerTable table = new ListenerTable();

		public static void MessageRegister(object owner, string name, Action callback)
		{
			table.Add(owner, name, callback, args => callback());
		}

		public static void MessageCall(object sender, string name, params object[] args)
		{
			table.Call(sender, name, args);
		}

		public static void ClearListeners()
		{
			table.Clear();
		}
	}
}
