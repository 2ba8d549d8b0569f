/*
 * Replaces the delta vector of a UnityEngine.Event and forwards the event. A missing or non-Event
 * input sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.delta
	/// </summary>
	[VisualLogicBlock("delta","UnityEngine/Event", ParentName = "Event Set")]
	[VisualLogicBlockDescription("Sets delta (Vector2) property of Event")]
	public class EventdeltaSet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable deltaIn;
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
			// Null and wrongly typed inputs both become null here and take the Error branch.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // deltaIn must hold a boxed Vector2; a Vector3 or null makes the unboxing
			        // throw. The event object itself is modified, and EventOut gets the same
			        // reference.
			        tmpEventIn.delta  = (UnityEngine.Vector2)deltaIn.Value;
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
