/*
 * Reads clickCount from a UnityEngine.Event into clickcountOut and then fires the standard
 * trigger. Without a usable event, it stores an error text in errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.clickCount;
	/// </summary>
	[VisualLogicBlock("clickCount","UnityEngine/Event", ParentName = "Event Get")]
	[VisualLogicBlockDescription("Return clickCount (Int32) property of Event")]
	public class EventclickCountGet : LogicBlock
	{
		#region Variables
		
		public Variable EventIn;
		public Variable clickcountOut;
		public Variable errorMessage;
		#endregion
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Both triggers are registered up front so that either branch of In can fire.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null for a missing value and for one of another type alike, so
			// neither case throws here.
			UnityEngine.Event tmpEventIn = EventIn.Value as UnityEngine.Event;
			
			switch(tmpEventIn != null)
			{
			    case true:
			        // The integer is boxed into the output; the event itself is not changed.
			        clickcountOut.Value  = tmpEventIn.clickCount;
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
