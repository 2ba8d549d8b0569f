/*
 * Writes a new button number into a UnityEngine.Event and passes that event on. When no event is
 * supplied, it stores an error text and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.button
	/// </summary>
	[VisualLogicBlock("button","UnityEngine/Event", ParentName = "Event Set")]
	[VisualLogicBlockDescription("Sets button (Int32) property of Event")]
	public class EventbuttonSet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable buttonIn;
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
			// Because of the as-cast, a missing value and a non-Event value both end on the Error
			// trigger.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // Event is a class, so this changes the object EventIn refers to, and EventOut
			        // receives that same reference, not a copy. buttonIn must hold a boxed int, or
			        // the unboxing throws.
			        tmpEventIn.button  = (int)buttonIn.Value;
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
