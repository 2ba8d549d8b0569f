/*
 * Sends a named method to the Renderer's own game object with caller-chosen SendMessageOptions and
 * no argument. A missing Renderer sets errorMessage and fires Error. Otherwise the name and
 * options are copied to their Out variables, result receives the Renderer and the default trigger
 * fires.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[System.Obsolete()]
	public class RendererSendMessageDo3 : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable RendererIn;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		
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
			// optionsIn is unboxed to SendMessageOptions. Null or a value of an unrelated type
			// throws before SendMessage runs, so no trigger fires for that call.
			RendererInInstance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = RendererInInstance;
			ActivateTrigger();
		}
	}
}
