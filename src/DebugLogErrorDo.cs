/*
 * Sends a message to Debug.LogError and forwards the same value to its output, so an error report
 * can sit in the middle of a chain. On entry the block logs first, copies the value, and then
 * fires the standard trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Debug.LogError (message);	/// 
	/// </summary>
	[VisualLogicBlock("LogError","UnityEngine/Debug",ParentName = "Debug Do")]
	[VisualLogicBlockDescription("Debug.LogError()\r\n\r\nInput parameters:\r\n - message (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n")]
	public class DebugLogErrorDo : LogicBlock
	{
		public Variable messageIn;
		public Variable messageOut;
		
		#region implemented abstract members of LogicBlock
		/// <summary>
		/// Registers only Exit, because this block has no failure branch of its own.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			 // The object cast lets any stored value, even a number or null, serve as the message.
			 Debug.LogError ((object)messageIn.Value );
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
