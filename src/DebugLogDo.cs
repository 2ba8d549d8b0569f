/*
 * Logs one message through Debug.Log and passes the same value on unchanged, so a chain of blocks
 * can keep using the message after logging it. On entry the block logs, copies the input to the
 * output, and then fires the standard and custom triggers in that order.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Debug.Log (message);	/// 
	/// </summary>
	
	[VisualLogicBlockDescription("Debug.Log()\r\n\r\nInput parameters:\r\n - message (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n")]
	[VisualLogicBlock("Log","UnityEngine/Debug",ParentName = "Debug Do")]
	public class DebugLogDo : LogicBlock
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
			 // The cast to object accepts any stored value, including null or a number, as the
			 // message.
			 Debug.Log ((object)messageIn.Value );
			messageOut.Value  = messageIn.Value ;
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
