/*
 * Reads the enabled flag of the Renderer on RendererIn into enabledOut and fires the unnamed
 * trigger. If RendererIn holds no Renderer, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of Renderer")]
	[VisualLogicBlock("enabled", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RendererenabledGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable enabledOut;
		public Variable errorMessage;
		
		public RendererenabledGet()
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
			
			// The cast is repeated after the check, and the check's early return guarantees a
			// non-null Renderer here.
			Renderer Renderer = RendererIn.Value as Renderer;
			
			enabledOut.Value = Renderer.enabled;
			
			ActivateTrigger();
		}
	}
}
