/*
 * Reads the pressure value of a UnityEngine.Event into pressureOut and fires the standard trigger.
 * When the input is missing or not an Event, it sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.pressure;
	/// </summary>
	[VisualLogicBlock("pressure","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return pressure (Single) property of Event")]
	public class EventpressureGet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable pressureOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Registers Exit and Error so that both branches of In can fire.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast turns null and any non-Event value into null, routing both to Error.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // The float is boxed into the output; the event is read but not changed.
			        pressureOut.Value  = tmpEventIn.pressure;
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
