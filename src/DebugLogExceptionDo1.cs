/*
 * Passes an exception and a UnityEngine.Object context to Debug.LogException, then forwards both
 * inputs unchanged. Both casts run before any output is written, so a wrongly typed input leaves
 * the outputs untouched and fires no trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	/// <summary>
	/// Simple usage:
	/// Debug.LogException (exception, context);	/// 
	/// </summary>

	[VisualLogicBlockDescription("Debug.LogException()\r\n\r\nInput parameters:\r\n - exception (Exception)\r\n - context (Object)\r\n\r\nOutput parameters:\r\n - exception (Exception)\r\n - context (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("LogException","UnityEngine/Debug",ParentName = "Debug Do")]
	public class DebugLogExceptionDo1 : LogicBlock
	{
		public  Variable exceptionIn;
		public  Variable exceptionOut;
		public  Variable contextIn;
		public  Variable contextOut;
		
		#region implemented abstract members of LogicBlock
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			 // For example, an Exception paired with a GameObject passes both casts. A string in
			 // either slot throws InvalidCastException and stops the block here.
			 Debug.LogException ((System.Exception)exceptionIn.Value , (UnityEngine.Object)contextIn.Value );
			exceptionOut.Value  = exceptionIn.Value ;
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
