using System.Collections.Generic;

namespace ACCESS.FSM
{
	/// <summary>
	/// The ACCESS state machine, with a store of its own. SetActive makes a state the active one of
	/// its group (the group's other states go off); SetStateActive turns a state on beside the
	/// others.
	/// </summary>
	public static class FSMCore
	{
		private static readonly HashSet<FSMStates> states = new HashSet<FSMStates>();

		public static void SetActive(FSMStates state, object owner)
		{
			states.RemoveWhere(s => s != state && Obvobex.AGUI.FSM.FSMCore.Group(s) == Obvobex.AGUI.FSM.FSMCore.Group(state));
			states.Add(state);
		}

		public static void SetStateActive(FSMStates state, object owner)
		{
			states.Add(state);
		}

		public static bool IsActive(FSMStates state)
		{
			return states.Contains(state);
		}

		/// <summary>True when at least one of the states is active; none listed is none active.</summary>
		public static bool IsAnyStateActive(FSMStates[] fsmStates)
		{
			return Obvobex.AGUI.FSM.FSMCore.AnyOn(states, fsmStates);
		}

		public static void ClearAllStates()
		{
			states.Clear();
		}
	}
}
