/*
 * Reads the castShadows flag from the Renderer on RendererIn, writes it to castshadowsOut and
 * fires the unnamed trigger. It fires Error with a message when no Renderer is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of Renderer")]
	[VisualLogicBlock("castShadows", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RenderercastShadowsGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable castshadowsOut;
		public Variable errorMessage;
		
		public RenderercastShadowsGet()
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
			// The as-cast makes a non-Renderer value fail this test just like null, and Unity's
			// overloaded == also treats a destroyed Renderer as null.
			if((RendererIn.Value as Renderer) == null)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			Renderer Renderer = RendererIn.Value as Renderer;
			
			castshadowsOut.Value = Renderer.castShadows;
			
			ActivateTrigger();
		}
	}
}
