/*
 * Overwrites the type of a UnityEngine.Event and forwards the event. When no usable event is
 * supplied, it stores an error text and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.type
	/// </summary>
	[VisualLogicBlock("type","UnityEngine/Event", ParentName = "Event Set")]
	[VisualLogicBlockDescription("Sets type (EventType) property of Event")]
	public class EventtypeSet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable typeIn;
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
			// Both a missing input and one of another type become null and take the Error branch.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // typeIn should hold a boxed EventType, and a null throws on unboxing. Because
			        // Event is a class, this changes the object EventIn refers to, and EventOut
			        // receives that same reference.
			        tmpEventIn.type  = (UnityEngine.EventType)typeIn.Value;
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
