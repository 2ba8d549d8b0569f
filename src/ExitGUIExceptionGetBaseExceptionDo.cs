/*
 * Calls GetBaseException on an ExitGUIException and writes the returned Exception to result. When
 * no instance is supplied, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(
@"ExitGUIException.GetBaseException()

Input parameters:
 - ExitGUIException Instance (ExitGUIException)

Output parameters:
 - result (Exception)
")]
	[VisualLogicBlockAttribute("GetBaseException", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Do")]
	public class ExitGUIExceptionGetBaseExceptionDo : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable errorMessage;
		public Variable result;
		
		public ExitGUIExceptionGetBaseExceptionDo()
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
				errorMessage.Value="ExitGUIException Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// GetBaseException walks the InnerException chain to the innermost exception. With no
			// inner exception, as after the parameterless constructor, result is the input
			// instance itself.
			result.Value = ExitGUIExceptionVar.GetBaseException();
			ActivateTrigger();
		}
	}
}
