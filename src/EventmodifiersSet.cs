/*
 * Writes a modifiers value into a UnityEngine.Event and forwards the event. A missing or non-Event
 * input sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.modifiers
	/// </summary>
	[VisualLogicBlock("modifiers","UnityEngine/Event", ParentName = "Event Set")]
	[VisualLogicBlockDescription("Sets modifiers (EventModifiers) property of Event")]
	public class EventmodifiersSet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable modifiersIn;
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
			// A missing value and a non-Event value both become null and take the Error branch.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // modifiersIn should hold a boxed EventModifiers, and a null throws on
			        // unboxing. Because Event is a class, this changes the object EventIn refers
			        // to, and EventOut receives that same reference.
			        tmpEventIn.modifiers  = (UnityEngine.EventModifiers)modifiersIn.Value;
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
