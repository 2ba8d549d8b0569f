/*
 * Reads mousePosition from a UnityEngine.Event into mousepositionOut and fires the standard
 * trigger. If the input is missing or not an Event, it stores an error text in errorMessage and
 * fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.mousePosition;
	/// </summary>
	[VisualLogicBlock("mousePosition","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return mousePosition (Vector2) property of Event")]
	public class EventmousePositionGet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable mousepositionOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Both outputs are registered here so that each branch of In has a trigger.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null for both a missing input and a wrongly typed one, so neither
			// case throws.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // The Vector2 is boxed into the output as a copy, so later changes to the
			        // event do not affect it.
			        mousepositionOut.Value  = tmpEventIn.mousePosition;
			        ActivateTrigger();
			        break;
			    case false:
			        errorMessage.Value  = "Event is NULL";
			        ActivateTrigger("Error");
			        break;
			
			}
		}
		#endregion
	}
}
