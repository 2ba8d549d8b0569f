/*
 * Reads the modifiers flags of a UnityEngine.Event into modifiersOut and fires the standard
 * trigger. A missing or non-Event input instead stores an error text and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.modifiers;
	/// </summary>
	[VisualLogicBlock("modifiers","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return modifiers (EventModifiers) property of Event")]
	public class EventmodifiersGet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable modifiersOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Registers both outputs so that the Error branch of In has a trigger to fire.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast turns null and values of other types into null, so they reach Error
			// without throwing.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // EventModifiers is a flags enum, so a combination such as Shift plus Control
			        // arrives here as one value.
			        modifiersOut.Value  = tmpEventIn.modifiers;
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
