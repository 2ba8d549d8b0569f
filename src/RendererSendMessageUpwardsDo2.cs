/*
 * Calls SendMessageUpwards on a Renderer, which invokes the named method on its own game object
 * and then on each ancestor. It passes no argument and uses default options. A missing Renderer
 * sets errorMessage and fires Error, and success copies the name and stores the Renderer in
 * result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[VisualLogicBlockDescription(@"Renderer.SendMessageUpwards()

Input parameters:
 - Renderer Instance (Renderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.Obsolete()]
	public class RendererSendMessageUpwardsDo2 : LogicBlock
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
			// On the null path, In returns before writing methodNameOut or result. Those variables
			// keep any value from an earlier run.
			var RendererInInstance = RendererIn.Value as UnityEngine.Renderer;
			if (RendererInInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			RendererInInstance.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = RendererInInstance;
			ActivateTrigger();
		}
	}
}
