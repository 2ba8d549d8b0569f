/*
 * Reads receiveShadows from the Renderer on RendererIn into receiveshadowsOut and fires the
 * unnamed trigger. When RendererIn does not hold a Renderer, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of Renderer")]
	[VisualLogicBlock("receiveShadows", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RendererreceiveShadowsGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable receiveshadowsOut;
		public Variable errorMessage;
		
		public RendererreceiveShadowsGet()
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
			
			// The bool is boxed into the Variable, so the output does not change if the Renderer's
			// setting changes later.
			receiveshadowsOut.Value = Renderer.receiveShadows;
			
			ActivateTrigger();
		}
	}
}
