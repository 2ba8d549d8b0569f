/*
 * Sets HelpLink on an ExitGUIException from HelpLinkIn and passes the same instance on through
 * ExitGUIExceptionOut. A null or mistyped instance is reported through errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets HelpLink (String) property of ExitGUIException")]
	[VisualLogicBlockAttribute("HelpLink", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Set")]
	public class ExitGUIExceptionHelpLinkSet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable HelpLinkIn;
		public Variable ExitGUIExceptionOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionHelpLinkSet()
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
				// A null HelpLinkIn casts to a null string and clears the link. A non-string value
				// throws InvalidCastException before the output is set.
				ExitGUIExceptionVar.HelpLink = (String) (HelpLinkIn.Value);
				ExitGUIExceptionOut.Value = ExitGUIExceptionVar;
				ActivateTrigger();
			}
		}
	}
}
