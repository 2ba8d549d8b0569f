/*
 * Reads the rawType of a UnityEngine.Event into rawtypeOut and fires the standard trigger. If the
 * input is missing or not an Event, it stores an error text and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.rawType;
	/// </summary>
	[VisualLogicBlock("rawType","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return rawType (EventType) property of Event")]
	public class EventrawTypeGet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable rawtypeOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Both outputs are registered here so that the Error branch of In has a trigger to fire.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Null and wrongly typed inputs both become null here, so they reach Error without
			// throwing.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // The enum value is boxed into the output exactly as the event reports it; no
			        // filtering happens here.
			        rawtypeOut.Value  = tmpEventIn.rawType;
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
