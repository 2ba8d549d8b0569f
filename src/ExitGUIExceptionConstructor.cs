/*
 * Creates an ExitGUIException with the parameterless constructor and outputs it through result. If
 * anything throws, it sets a fixed errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Instance", "UnityEngine/ExitGUIException", ParentName="ExitGUIException Create")]
	[VisualLogicBlockDescriptionAttribute(
@"ExitGUIException Constructor

Output parameters:
 - result (Instance of ExitGUIException)
 - errorMessage (String)
")]
	public class ExitGUIExceptionConstructor : LogicBlock
	{
		public Variable result;
		public Variable errorMessage;
		
		public ExitGUIExceptionConstructor()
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
			try
			{
				result.Value = new ExitGUIException();
				// This call sits inside the try, so an exception it throws is also caught and
				// reported through Error, after result has already been set.
				ActivateTrigger();
				return;
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
				return;
			}
		}
	}
}
