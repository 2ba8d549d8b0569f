/*
 * Sets Source on an ExitGUIException from SourceIn and passes the same instance on through
 * ExitGUIExceptionOut. A null or mistyped instance goes to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets Source (String) property of ExitGUIException")]
	[VisualLogicBlockAttribute("Source", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Set")]
	public class ExitGUIExceptionSourceSet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable SourceIn;
		public Variable ExitGUIExceptionOut;
		public Variable errorMessage;
		
		public ExitGUIExceptionSourceSet()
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
				// A null SourceIn casts to a null string. Any non-string value throws
				// InvalidCastException before ExitGUIExceptionOut is written.
				ExitGUIExceptionVar.Source = (String) (SourceIn.Value);
				// The output is the same object as the input, so blocks reading either one see the
				// new Source.
				ExitGUIExceptionOut.Value = ExitGUIExceptionVar;
				ActivateTrigger();
			}
		}
	}
}
