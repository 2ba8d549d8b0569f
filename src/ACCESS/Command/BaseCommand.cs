using System;
using System.Collections.Generic;

namespace ACCESS.Command
{
	/// <summary>
	/// A command (T is the command's own class) with the listeners of its type: Execute does the
	/// command's work and, once it has its answer, Complete hands the command to every listener of
	/// T. A listener is kept once per owner and handler.
	/// </summary>
	public abstract class BaseCommand<T> where T : BaseCommand<T>
	{
		sealed class Listener
		{
			public object Owner;
			public Action<T> Handler;
		}

		static readonly List<Listener> listeners = new List<Listener>();

		public static void AddListener(object owner, Action<T> handler)
		{
			if (!listeners.Exists(l => ReferenceEquals(l.Owner, owner) && Equals(l.Handler, handler)))
				listeners.Add(new Listener { Owner = owner, Handler = handler });
		}

		public abstract void Execute();

		/// <summary>Hands the finished command to the listeners of its type, in the order they came.</summary>
		protected void Complete()
		{
			foreach (Listener listener in listeners.ToArray())
				listener.Handler((T)this);
		}
	}
}
