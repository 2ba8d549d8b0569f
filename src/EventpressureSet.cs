/*
 * Writes a pressure value into a UnityEngine.Event and forwards the event. A missing or non-Event
 * input sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.pressure
	/// </summary>
	[VisualLogicBlock("pressure","UnityEngine/Event", ParentName = "Event Set")]
	[VisualLogicBlockDescription("Sets pressure (Single) property of Event")]
	public class EventpressureSet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable pressureIn;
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
			        // Unboxing needs an exact float: a boxed 0.5f works, but a boxed double 0.5
			        // throws InvalidCastException even though it is numeric. The event itself is
			        // modified, and EventOut shares its reference.
			        tmpEventIn.pressure  = (float)pressureIn.Value;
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
