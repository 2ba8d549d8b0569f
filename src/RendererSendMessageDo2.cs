/*
 * Calls SendMessage on a Renderer with only a method name, so the receiving method gets no
 * argument and default options apply. A missing Renderer is reported through errorMessage and the
 * Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Renderer.SendMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[System.Obsolete()]
	public class RendererSendMessageDo2 : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable RendererIn;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var RendererInInstance = RendererIn.Value as UnityEngine.Renderer;
			if (RendererInInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			RendererInInstance.SendMessage((string)methodNameIn.Value);
			// The copies are written only after SendMessage returns. A failing cast on
			// methodNameIn therefore leaves methodNameOut and result as they were.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = RendererInInstance;
			ActivateTrigger();
		}
	}
}
