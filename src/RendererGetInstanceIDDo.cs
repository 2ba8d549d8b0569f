/*
 * Reads the instance ID of the Renderer in RendererIn into result as an Int32. When no Renderer is
 * present, it writes errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Do")]
	[VisualLogicBlockDescription(@"Renderer.GetInstanceID()

Input parameters:
 - Renderer Instance (Renderer)

Output parameters:
 - result (Int32)
")]
	[System.Obsolete()]
	public class RendererGetInstanceIDDo : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable RendererIn;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public Obvobex.Elrivik.Runtime.Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The check has to come before GetInstanceID. A null reference at that call would
			// throw NullReferenceException instead of reaching the Error trigger.
			var RendererInInstance = RendererIn.Value as UnityEngine.Renderer;
			if (RendererInInstance == null)
			{
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = RendererInInstance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
