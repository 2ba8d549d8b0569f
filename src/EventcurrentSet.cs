/*
 * Assigns the supplied value to Unity's static Event.current, replacing the event that later
 * readers of it see. It then fires the standard and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Event.current
	/// </summary>
	[VisualLogicBlock("current","UnityEngine/Event", ParentName = "Event Set")]
	[VisualLogicBlockDescription("Sets current (Event) property of Event")]
	public class EventcurrentSet : LogicBlock
	{
		public Variable current;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			
		}
		
		[EntryTrigger]
		public void In()
		{
			// The explicit cast throws InvalidCastException for a non-Event value, while null
			// passes the cast and is assigned.
			UnityEngine.Event.current  = (UnityEngine.Event)current.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}

		#region implemented abstract members of LogicBlock

		public override bool GetUseCustomTriggers ()
		{
			 return true;
		}

		#endregion
	}
}
