/*
 * Logs a message through Debug.Log together with a UnityEngine.Object context and forwards both
 * inputs unchanged to matching outputs. Both outputs are assigned before the triggers fire, so
 * blocks reached next read the pass-through values.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Debug.Log (message, context);/// 
	/// </summary>

	[VisualLogicBlockDescription("Debug.Log()\r\n\r\nInput parameters:\r\n - message (Object)\r\n - context (Object)\r\n\r\nOutput parameters:\r\n - message (System.Object)\r\n - context (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("Log","UnityEngine/Debug",ParentName = "Debug Do")]
	public class DebugLogDo1 : LogicBlock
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
			 // contextIn must hold a UnityEngine.Object or null. Any other type makes the explicit
			 // cast throw InvalidCastException before anything is logged, forwarded or triggered.
			 Debug.Log ((object)messageIn.Value , (UnityEngine.Object)contextIn.Value );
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
