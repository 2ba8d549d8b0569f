/*
 * Returns the sharedMaterials array of the Renderer on RendererIn through sharedmaterialsOut and
 * fires the unnamed trigger. If RendererIn holds no Renderer, it fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of Renderer")]
	[VisualLogicBlock("sharedMaterials", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RenderersharedMaterialsGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable sharedmaterialsOut;
		public Variable errorMessage;
		
		public RenderersharedMaterialsGet()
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
			
			// Unity hands back a new array, so setting its elements changes nothing until the
			// array is assigned back to sharedMaterials.
			sharedmaterialsOut.Value = Renderer.sharedMaterials;
			
			ActivateTrigger();
		}
	}
}
