/*
 * Reads the button property of a UnityEngine.Event and routes the block to Exit or Error. The
 * switch on the null test picks the path: a usable event yields its button number, while a missing
 * event sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.button;
	/// </summary>
	[VisualLogicBlock("button","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return button (Int32) property of Event")]
	public class EventbuttonGet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable buttonOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Both outputs are registered here so that the Error branch in In has a trigger to fire.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast turns both null and a value of some other type into null, so either case
			// takes the Error path instead of throwing.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        buttonOut.Value  = tmpEventIn.button;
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
