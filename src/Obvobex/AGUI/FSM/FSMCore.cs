using System.Collections.Generic;
using Obvobex.AGUI.Message;
using UnityEngine;

namespace Obvobex.AGUI.FSM
{
	/// <summary>
	/// The AGUI state machine. SetStateOn turns a state on and the other states of its group off
	/// (AIM.ON and AIM.OFF, Comix.ON and Comix.OFF, ...). Each state that turns on or off publishes
	/// the bool message named state.ConvertToString() on the AGUI bus, with the owner that switched
	/// it as sender, and runs the callbacks registered for that state.
	/// </summary>
	public static class FSMCore
	{
		private sealed class Watcher
		{
			public GameObject Owner;
			public Manager.AllInOne<bool> Callback;
			public FSMStates State;
		}

		private static readonly HashSet<FSMStates> states = new HashSet<FSMStates>();
		private static readonly List<Watcher> watchers = new List<Watcher>();

		public static void SetStateOn(FSMStates state, object owner)
		{
			foreach (FSMStates other in new List<FSMStates>(states))
			{
				if (other != state && Group(other) == Group(state))
					Switch(other, false, owner);
			}
			if (!states.Contains(state))
				Switch(state, true, owner);
		}

		public static bool GetStateCondition(FSMStates state)
		{
			return states.Contains(state);
		}

		/// <summary>True when at least one of the states is on; none listed is none on.</summary>
		public static bool IsAnyStateValid(FSMStates[] fsmStates)
		{
			return AnyOn(states, fsmStates);
		}

		/// <summary>The callback gets true when the state turns on and false when it turns off.</summary>
		public static void RegisterForStateChange(GameObject owner, Manager.AllInOne<bool> callback, FSMStates state)
		{
			watchers.Add(new Watcher { Owner = owner, Callback = callback, State = state });
		}

		public static void UnRegisterForStateChange(GameObject owner, Manager.AllInOne<bool> callback)
		{
			watchers.RemoveAll(w => w.Owner == owner && Equals(w.Callback, callback));
		}

		/// <summary>Turns every state off, each publishing its change as SetStateOn does.</summary>
		public static void ClearAllStates()
		{
			foreach (FSMStates state in new List<FSMStates>(states))
				Switch(state, false, null);
		}

		private static void Switch(FSMStates state, bool on, object owner)
		{
			if (on)
				states.Add(state);
			else
				states.Remove(state);
			Manager.MessageCall(owner, state.ConvertToString(), on);
			foreach (Watcher watcher in watchers.ToArray())
			{
				if (watcher.State == state)
					watcher.Callback(on);
			}
		}

		/// <summary>True when at least one of the states is in the set of states on (shared with ACCESS.FSM).</summary>
		internal static bool AnyOn(HashSet<FSMStates> on, FSMStates[] fsmStates)
		{
			if (fsmStates == null)
				return false;
			foreach (FSMStates state in fsmStates)
			{
				if (on.Contains(state))
					return true;
			}
			return false;
		}

		internal static string Group(FSMStates state)
		{
			string name = state.ToString();
			int underscore = name.IndexOf('_');
			return underscore < 0 ? name : name.Substring(0, underscore);
		}
	}
}
