/*
 * Reads the delta vector of a UnityEngine.Event into deltaOut and fires the standard trigger. When
 * the input is missing or not an Event, it sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.delta;
	/// </summary>
	[VisualLogicBlock("delta","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return delta (Vector2) property of Event")]
	public class EventdeltaGet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable deltaOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Registers Exit and Error so that both branches of In have an output.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast maps null and non-Event values to null, so the switch sends them to
			// Error.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // Vector2 is a struct, so the output holds a boxed copy that later edits to
			        // the event do not change.
			        deltaOut.Value  = tmpEventIn.delta;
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
