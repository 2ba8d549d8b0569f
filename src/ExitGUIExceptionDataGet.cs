/*
 * Reads the Data dictionary of an ExitGUIException into dataOut and calls ActivateTrigger(). A
 * missing input takes the Error path instead.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Data", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Get")]
	[VisualLogicBlockDescriptionAttribute("Return Data (IDictionary) property of ExitGUIException")]
	public class ExitGUIExceptionDataGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable dataOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionDataGet()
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
			// The as cast yields null both for an empty input and for a value of another type, so
			// both reach the Error branch with the same message.
			ExitGUIException ExitGUIExceptionVar = ExitGUIExceptionIn.Value as ExitGUIException;
			if(ExitGUIExceptionVar==null)
			{
				errorMessage.Value="ExitGUIException is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				dataOut.Value = ExitGUIExceptionVar.Data;
				ActivateTrigger();
			}
		}
	}
}
