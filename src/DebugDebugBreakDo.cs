/*
 * Wraps Unity's Debug.DebugBreak as a visual logic block with a single Exit output. When entered,
 * it makes the break call and then fires its standard trigger followed by any custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Simple usage:
	/// Debug.DebugBreak()
	/// 
	/// </summary>
	[VisualLogicBlockDescription("Debug.DebugBreak()\r\n\r\n")]
	[VisualLogicBlock("DebugBreak","UnityEngine/Debug",ParentName = "Debug Do")]
	public class DebugDebugBreakDo : LogicBlock
	{
		#region implemented abstract members of LogicBlock
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			 // The break call comes before either trigger, so downstream blocks run only after
			 // this call returns.
			 Debug.DebugBreak();
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		#endregion

		#region implemented abstract members of LogicBlock

		public override bool GetUseCustomTriggers ()
		{
			 return true;
		}

		#endregion
	}
}
