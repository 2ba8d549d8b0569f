/*
 * Replaces the mouse position of a UnityEngine.Event and forwards the event. A missing or
 * non-Event input instead sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.mousePosition
	/// </summary>
	[VisualLogicBlock("mousePosition","UnityEngine/Event", ParentName = "Event Set")]
	[VisualLogicBlockDescription("Sets mousePosition (Vector2) property of Event")]
	public class EventmousePositionSet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable mousePositionIn;
		public Variable EventOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Null and non-Event inputs both become null here and end on the Error trigger.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // mousePositionIn must hold a boxed Vector2, or the unboxing throws. The
			        // shared event object is modified in place, and EventOut carries the same
			        // reference, not a copy.
			        tmpEventIn.mousePosition  = (UnityEngine.Vector2)mousePositionIn.Value;
			        EventOut.Value  = tmpEventIn;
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
