/*
 * Reads the Message string of an ExitGUIException into messageOut and calls ActivateTrigger().
 * When the input is null or not an ExitGUIException, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Message", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Get")]
	[VisualLogicBlockDescriptionAttribute("Return Message (String) property of ExitGUIException")]
	public class ExitGUIExceptionMessageGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable messageOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionMessageGet()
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
			// Only this as cast guards the read, so a wrongly typed input is reported with the
			// same NULL message as an empty one.
			ExitGUIException ExitGUIExceptionVar = ExitGUIExceptionIn.Value as ExitGUIException;
			if(ExitGUIExceptionVar==null)
			{
				errorMessage.Value="ExitGUIException is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				messageOut.Value = ExitGUIExceptionVar.Message;
				ActivateTrigger();
			}
		}
	}
}
