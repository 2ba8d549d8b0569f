/*
 * Wraps Renderer.SendMessage, which calls the named method on the Renderer's own game object,
 * passing valueIn and the options in optionsIn. A missing Renderer sets errorMessage and fires
 * Error. A successful call copies the name, value and options to their Out variables, stores the
 * Renderer in result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[VisualLogicBlockDescription(@"Renderer.SendMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.Obsolete()]
	public class RendererSendMessageDo : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable RendererIn;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		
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
			// The name cast and the options unboxing run before SendMessage. If either fails, it
			// throws, and every output keeps whatever it held before.
			RendererInInstance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = RendererInInstance;
			ActivateTrigger();
		}
	}
}
