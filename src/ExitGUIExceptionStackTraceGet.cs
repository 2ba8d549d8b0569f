/*
 * Reads the StackTrace string of an ExitGUIException into stacktraceOut and calls
 * ActivateTrigger(). When the input is null or not an ExitGUIException, it sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return StackTrace (String) property of ExitGUIException")]
	[VisualLogicBlockAttribute("StackTrace", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Get")]
	public class ExitGUIExceptionStackTraceGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable stacktraceOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionStackTraceGet()
		{
		}
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger()]
		public void In()
		{
			ExitGUIException ExitGUIExceptionVar = ExitGUIExceptionIn.Value as ExitGUIException;
			if(ExitGUIExceptionVar==null)
			{
				errorMessage.Value="ExitGUIException is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// An ExitGUIException that was only constructed and never thrown has no stack
				// trace, so this outputs null for it.
				stacktraceOut.Value = ExitGUIExceptionVar.StackTrace;
				ActivateTrigger();
			}
		}
	}
}
