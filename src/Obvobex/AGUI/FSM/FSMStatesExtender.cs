namespace Obvobex.AGUI.FSM
{
	public static class FSMStatesExtender
	{
		/// <summary>The name of the bool message the AGUI FSM publishes when the state turns on or off.</summary>
		public static string ConvertToString(this FSMStates state)
		{
			return state.ToString();
		}
	}
}
