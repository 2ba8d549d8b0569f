/*
 * Reads the HelpLink string of an ExitGUIException into helplinkOut and calls ActivateTrigger().
 * When the input is null or not an ExitGUIException, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("HelpLink", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Get")]
	[VisualLogicBlockDescriptionAttribute("Return HelpLink (String) property of ExitGUIException")]
	public class ExitGUIExceptionHelpLinkGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable helplinkOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionHelpLinkGet()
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
				// HelpLink is null unless it was set, for example by the HelpLink Set block, so
				// downstream blocks may receive null here.
				helplinkOut.Value = ExitGUIExceptionVar.HelpLink;
				ActivateTrigger();
			}
		}
	}
}
