/*
 * Reads the InnerException of an ExitGUIException into innerexceptionOut and calls
 * ActivateTrigger(). A null or mistyped input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("InnerException", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Get")]
	[VisualLogicBlockDescriptionAttribute("Return InnerException (Exception) property of ExitGUIException")]
	public class ExitGUIExceptionInnerExceptionGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable innerexceptionOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionInnerExceptionGet()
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
				// An instance made with the parameterless constructor, as by the Instance block,
				// has no inner exception, so this outputs null in that case.
				innerexceptionOut.Value = ExitGUIExceptionVar.InnerException;
				ActivateTrigger();
			}
		}
	}
}
