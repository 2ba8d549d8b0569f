/*
 * Exposes Unity's static Event.current through a variable whose value a get-value callback
 * supplies on demand; the block has no entry trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.current;
	/// </summary>
	[VisualLogicBlock("current","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return current (Event) property of Event")]
	public class EventcurrentGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="currentOut_onGetValue")]
		public Variable current;
		
		/// <summary>
		/// The attribute names this method by string, so the two must be renamed together.
		/// </summary>
		public void currentOut_onGetValue (VariableEventArgs args ) {
			args.variableValue = UnityEngine.Event.current;
		}

	}
}
