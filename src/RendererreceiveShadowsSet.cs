/*
 * Applies receiveShadowsIn to the Renderer from RendererIn, outputs that same Renderer on
 * RendererOut and fires the unnamed trigger. A missing Renderer sends flow to Error with nothing
 * changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of Renderer")]
	[VisualLogicBlock("receiveShadows", "UnityEngine/Renderer", ParentName = "Renderer Set")]
	public class RendererreceiveShadowsSet : LogicBlock
	{
		public Variable RendererIn;
		public Variable receiveShadowsIn;
		public Variable RendererOut;
		public Variable errorMessage;
		
		public RendererreceiveShadowsSet()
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
			
			// The value is unboxed as bool without a try, so a null or non-bool input throws out
			// of In and neither output fires.
			Renderer.receiveShadows = (bool) receiveShadowsIn.Value;
			
			RendererOut.Value = Renderer;
			
			ActivateTrigger();
		}
	}
}
