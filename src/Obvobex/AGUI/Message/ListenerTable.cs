using System;
using System.Collections.Generic;

namespace Obvobex.AGUI.Message
{
	/// <summary>
	/// The listeners of one message bus, by message name, in the order they registered. The same
	/// owner registering an equal delegate under a name again keeps one entry; an unregister
	/// removes the entry of the same owner and the same (equal) delegate. The AGUI bus's table,
	/// which the ACCESS bus hands on to.
	/// </summary>
	internal sealed class ListenerTable
	{
		private sealed class Listener
		{
			public object Owner;
			public Delegate Callback;
			public Action<object[]> Run;
		}

		private readonly Dictionary<string, List<Listener>> listeners = new Dictionary<string, List<Listener>>();
		private readonly Stack<object> senders = new Stack<object>();

		/// <summary>The sender of the call being dispatched, or null outside a call.</summary>
		public object CurrentSender
		{
			get { return senders.Count > 0 ? senders.Peek() : null; }
		}

		public void Add(object owner, string name, Delegate callback, Action<object[]> run)
		{
			List<Listener> list;
			if (!listeners.TryGetValue(name, out list))
				listeners[name] = list = new List<Listener>();
			if (!list.Exists(l => ReferenceEquals(l.Owner, owner) && Equals(l.Callback, callback)))
				list.Add(new Listener { Owner = owner, Callback = callback, Run = run });
		}

		public void Remove(object owner, string name, Delegate callback)
		{
			List<Listener> list;
			if (!listeners.TryGetValue(name, out list))
				return;
			int index = list.FindIndex(l => ReferenceEquals(l.Owner, owner) && Equals(l.Callback, callback));
			if (index >= 0)
				list.RemoveAt(index);
		}

		/// <summary>
		/// Runs the listeners registered under the name when the call starts, with the sender as
		/// CurrentSender meanwhile.
		/// </summary>
		public void Call(object sender, string name, object[] args)
		{
			List<Listener> list;
			if (!listeners.TryGetValue(name, out list) || list.Count == 0)
				return;
			senders.Push(sender);
			try
			{
				foreach (Listener listener in list.ToArray())
					listener.Run(args ?? new object[0]);
			}
			finally
			{
				senders.Pop();
			}
		}

		public void Clear()
		{
			listeners.Clear();
		}

		/// <summary>
		/// The payload value at the index for a listener's parameter: a missing value gives the
		/// parameter type's default.
		/// </summary>
		public static T Arg<T>(object[] args, int index)
		{
			return index < args.Length ? (T)args[index] : default(T);
		}
	}
}
