/*
 * Broadcasts a named method from a Renderer with caller-chosen SendMessageOptions and no argument.
 * A missing Renderer sets errorMessage and fires Error. After a successful call, the name and
 * options are copied to their Out variables, result holds the Renderer and the default trigger
 * fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Renderer.BroadcastMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[System.Obsolete()]
	public class RendererBroadcastMessageDo3 : LogicBlock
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
			// optionsIn must hold a boxed SendMessageOptions. Unboxing null, or a value of an
			// unrelated type such as a string, throws, and the outputs below then keep their
			// earlier values.
			RendererInInstance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = RendererInInstance;
			ActivateTrigger();
		}
	}
}
