/*
 * Calls Debug.LogWarning with a message and a UnityEngine.Object context, then copies both inputs
 * to their outputs before firing the standard and custom triggers. The outputs are written first
 * so that blocks fired next read the forwarded values.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Debug.LogWarning (message, context);/// 
	/// </summary>

	[VisualLogicBlockDescription("Debug.LogWarning()\r\n\r\nInput parameters:\r\n - message (Object)\r\n - context (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n - context (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("LogWarning","UnityEngine/Debug",ParentName = "Debug Do")]
	public class DebugLogWarningDo1 : LogicBlock
	{
		public Variable messageIn;
		public Variable messageOut;
		public Variable contextIn;
		public Variable contextOut;
		
		#region implemented abstract members of LogicBlock
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			 // contextIn must be a UnityEngine.Object or null. Any other type makes the cast
			 // throw, which stops the block before outputs are set or triggers fire.
			 Debug.LogWarning ((object)messageIn.Value , (UnityEngine.Object)contextIn.Value );
			messageOut.Value  = messageIn.Value ;
			contextOut.Value  = contextIn.Value ;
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
