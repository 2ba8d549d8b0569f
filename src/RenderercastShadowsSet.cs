/*
 * Writes castShadowsIn onto the Renderer from RendererIn and passes that same Renderer out on
 * RendererOut for chaining, then fires the unnamed trigger. A missing Renderer fires Error instead
 * and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of Renderer")]
	[VisualLogicBlock("castShadows", "UnityEngine/Renderer", ParentName = "Renderer Set")]
	public class RenderercastShadowsSet : LogicBlock
	{
		public Variable RendererIn;
		public Variable castShadowsIn;
		public Variable RendererOut;
		public Variable errorMessage;
		
		public RenderercastShadowsSet()
		{
			
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			if((RendererIn.Value as Renderer) == null)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			Renderer Renderer = RendererIn.Value as Renderer;
			
			// This bool unbox has no try around it, so a null or non-bool input throws here before
			// RendererOut is set.
			Renderer.castShadows = (bool) castShadowsIn.Value;
			
			RendererOut.Value = Renderer;
			
			ActivateTrigger();
		}
	}
}
