/*
 * Reports an exception object through Debug.LogException and forwards the same exception unchanged
 * on its output. On entry the block casts, logs and copies, then fires the standard trigger
 * followed by the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Debug.LogException (exception);	/// 
	/// </summary>
	
	[VisualLogicBlock("LogException","UnityEngine/Debug",ParentName = "Debug Do")]
	[VisualLogicBlockDescription("Debug.LogException()\r\n\r\nInput parameters:\r\n - exception (Exception)\r\n\r\nOutput parameters:\r\n - exception (Exception)\r\n")]
	public class DebugLogExceptionDo : LogicBlock
	{
		public Variable exceptionIn;
		public Variable exceptionOut;
		
		#region implemented abstract members of LogicBlock
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			 // exceptionIn must hold a System.Exception, a subclass of it, or null. A value of
			 // another type, such as a message string, throws InvalidCastException here, so no
			 // output is written and no trigger fires.
			 Debug.LogException ((System.Exception)exceptionIn.Value );
			exceptionOut.Value  = exceptionIn.Value ;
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
