/*
 * Reads TargetSite, the MethodBase that threw the ExitGUIException, into targetsiteOut and calls
 * ActivateTrigger(). A null or mistyped input sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return TargetSite (MethodBase) property of ExitGUIException")]
	[VisualLogicBlockAttribute("TargetSite", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Get")]
	public class ExitGUIExceptionTargetSiteGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable targetsiteOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionTargetSiteGet()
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
				// An instance that has not been thrown has no throwing method, so the value passed
				// on is null.
				targetsiteOut.Value = ExitGUIExceptionVar.TargetSite;
				ActivateTrigger();
			}
		}
	}
}
