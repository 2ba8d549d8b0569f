/*
 * Returns the sharedMaterial of the Renderer on RendererIn through sharedmaterialOut and fires the
 * unnamed trigger. With no Renderer it fires Error and leaves the output alone.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of Renderer")]
	[VisualLogicBlock("sharedMaterial", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RenderersharedMaterialGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable sharedmaterialOut;
		public Variable errorMessage;
		
		public RenderersharedMaterialGet()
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
			
			// Unlike material, this hands out the shared asset itself, so edits to it reach every
			// Renderer that uses it.
			sharedmaterialOut.Value = Renderer.sharedMaterial;
			
			ActivateTrigger();
		}
	}
}
