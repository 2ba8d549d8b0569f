using System.Collections.Generic;

namespace Obvobex.AGUI.Message
{
	/// <summary>
	/// The AGUI message bus. Listeners register by owner and message name; MessageCall runs every
	/// listener of the name with the call's payload (a listener with fewer parameters takes the
	/// first values, a missing value is the parameter's default).
	/// </summary>
	public static class Manager
	{
		public delegate void AllInOne();
		public delegate void AllInOne<T>(T a);
		public delegate void AllInOne<T1, T2>(T1 a, T2 b);
		public delegate void AllInOne<T1, T2, T3>(T1 a, T2 b, T3 c);

		private static readonly ListenerTable table = new ListenerTable();
		private static readonly List<System.Action> clearListeners = new List<System.Action>();

		/// <summary>The sender of the message being dispatched; null outside a call.</summary>
		public static object CurrentSender
		{
			get { return table.CurrentSender; }
		}

		public static void MessageRegister(object owner, string name, AllInOne callback)
		{
			table.Add(owner, name, callback, args => callback());
		}

		public static void MessageRegister<T>(object owner, string name, AllInOne<T> callback)
		{
			table.Add(owner, name, callback, args => callback(ListenerTable.Arg<T>(args, 0)));
		}

		public static void MessageRegister<T1, T2>(object owner, string name, AllInOne<T1, T2> callback)
		{
			table.Add(owner, name, callback, args => callback(ListenerTable.Arg<T1>(args, 0), ListenerTable.Arg<T2>(args, 1)));
		}

		public static void MessageRegister<T1, T2, T3>(object owner, string name, AllInOne<T1, T2, T3> callback)
		{
			table.Add(owner, name, callback, args => callback(ListenerTable.Arg<T1>(args, 0), ListenerTable.Arg<T2>(args, 1), ListenerTable.Arg<T3>(args, 2)));
		}

		public static void MessageUnRegister(object owner, string name, AllInOne callback)
		{
			table.Remove(owner, name, callback);
		}

		public static void MessageUnRegister<T>(object owner, string name, AllInOne<T> callback)
		{
			table.Remove(owner, name, callback);
		}

		public static void MessageUnRegister<T1, T2>(object owner, string name, AllInOne<T1, T2> callback)
		{
			table.Remove(owner, name, callback);
		}

		public static void MessageUnRegister<T1, T2, T3>(object owner, string name, AllInOne<T1, T2, T3> callback)
		{
			table.Remove(owner, name, callback);
		}

		public static void MessageCall(object sender, string name, params object[] args)
		{
			table.Call(sender, name, args);
		}

		public static void MessageCall<T>(object sender, string name, T payload)
		{
			table.Call(sender, name, new object[] { payload });
		}

		/// <summary>The callback runs when the listeners are next cleared.</summary>
		public static void OnClearListenersRegister(System.Action callback)
		{
			clearListeners.Add(callback);
		}

		/// <summary>
		/// Drops every listener, then runs (and drops) the callbacks given to OnClearListenersRegister.
		/// </summary>
		public static void ClearListeners()
		{
			table.Clear();
			System.Action[] callbacks = clearListeners.ToArray();
			clearListeners.Clear();
			foreach (System.Action callback in callbacks)
				callback();
		}
	}
}
