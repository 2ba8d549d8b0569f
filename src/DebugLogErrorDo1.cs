/*
 * Calls Debug.LogError with a message and a UnityEngine.Object context, then copies both inputs
 * straight to their outputs before firing the standard and custom triggers. Nothing is
 * transformed; the block only logs and passes its values through.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Debug.LogError (message, context);/// 
	/// </summary>

	[VisualLogicBlockDescription("Debug.LogError()\r\n\r\nInput parameters:\r\n - message (Object)\r\n - context (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n - context (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("LogError","UnityEngine/Debug",ParentName = "Debug Do")]
	public class DebugLogErrorDo1 : LogicBlock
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
			 // If contextIn holds anything other than a UnityEngine.Object or null, the cast
			 // throws. The block then stops before any output is set or any trigger fires.
			 Debug.LogError ((object)messageIn.Value , (UnityEngine.Object)contextIn.Value );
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
