/*
 * Sends a message to Debug.LogWarning and forwards it unchanged, so logging a warning does not
 * break the data chain. On entry the block logs, copies, and then fires the standard trigger and
 * the custom triggers, in that order.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Debug.LogWarning (message);	/// 
	/// </summary>
	
	[VisualLogicBlock("LogWarning","UnityEngine/Debug",ParentName = "Debug Do")]
	[VisualLogicBlockDescription("Debug.LogWarning()\r\n\r\nInput parameters:\r\n - message (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n")]
	public class DebugLogWarningDo : LogicBlock
	{
		public Variable messageIn;
		public Variable messageOut;
		
		#region implemented abstract members of LogicBlock
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			 // The cast to object accepts any stored value, including null, as the message.
			 Debug.LogWarning ((object)messageIn.Value );
			messageOut.Value  = messageIn.Value;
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
