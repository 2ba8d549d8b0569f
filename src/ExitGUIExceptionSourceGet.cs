/*
 * Reads the Source string of an ExitGUIException into sourceOut and calls ActivateTrigger(). When
 * the input is null or not an ExitGUIException, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return Source (String) property of ExitGUIException")]
	[VisualLogicBlockAttribute("Source", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Get")]
	public class ExitGUIExceptionSourceGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable sourceOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionSourceGet()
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
				// The getter's value is passed on unchanged. An empty input never reaches this
				// line, because the as cast above sends it to Error.
				sourceOut.Value = ExitGUIExceptionVar.Source;
				ActivateTrigger();
			}
		}
	}
}
