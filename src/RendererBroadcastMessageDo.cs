/*
 * Wraps Renderer.BroadcastMessage, with a method name, an argument and SendMessageOptions, as a
 * visual logic block. In reads the Renderer from RendererIn. If there is none, it writes
 * errorMessage and fires Error. Otherwise it broadcasts, copies the three inputs to their Out
 * variables, stores the Renderer itself in result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[VisualLogicBlockDescription(@"Renderer.BroadcastMessage()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[System.Obsolete()]
	public class RendererBroadcastMessageDo : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable RendererIn;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		public Obvobex.Elrivik.Runtime.Variable parameterIn;
		
		public Obvobex.Elrivik.Runtime.Variable parameterOut;
		
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Registers both output names. The Error name must match the string In passes to
			// ActivateTrigger, or the failure path has nowhere to go.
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
			// The method name is cast and optionsIn is unboxed before BroadcastMessage runs. A
			// non-string name, or an options value that is null or of an unrelated type, throws
			// here, so no output is written and no trigger fires.
			RendererInInstance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = RendererInInstance;
			ActivateTrigger();
		}
	}
}
