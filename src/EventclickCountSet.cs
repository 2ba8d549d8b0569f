/*
 * Writes a click count into a UnityEngine.Event and forwards that event. A missing or non-Event
 * input sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.clickCount
	/// </summary>
	[VisualLogicBlock("clickCount","UnityEngine/Event", ParentName = "Event Set")]
	[VisualLogicBlockDescription("Sets clickCount (Int32) property of Event")]
	public class EventclickCountSet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable clickCountIn;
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
			        // This mutates the shared event object, and EventOut gets the same reference.
			        // clickCountIn must be a boxed int: a boxed int 2 works, while a boxed long 2
			        // throws InvalidCastException.
			        tmpEventIn.clickCount  = (int)clickCountIn.Value;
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
