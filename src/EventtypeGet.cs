/*
 * Reads the type of a UnityEngine.Event into typeOut and fires the standard trigger. A missing or
 * non-Event input instead sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.type;
	/// </summary>
	[VisualLogicBlock("type","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return type (EventType) property of Event")]
	public class EventtypeGet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable typeOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Registers both outputs so that either branch of In has a trigger.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast maps null and non-Event values alike to null, so the switch sends them
			// to Error.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // The EventType is boxed into the output; the event itself is not modified.
			        typeOut.Value  = tmpEventIn.type;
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
