/*
 * Replaces the sharedMaterials array of the Renderer from RendererIn with sharedMaterialsIn,
 * outputs that Renderer on RendererOut and fires the unnamed trigger. With no Renderer input it
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of Renderer")]
	[VisualLogicBlock("sharedMaterials", "UnityEngine/Renderer", ParentName = "Renderer Set")]
	public class RenderersharedMaterialsSet : LogicBlock
	{
		public Variable RendererIn;
		public Variable sharedMaterialsIn;
		public Variable RendererOut;
		public Variable errorMessage;
		
		public RenderersharedMaterialsSet()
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
			
			// The cast has no try: null is accepted, while a single Material or any non-array
			// value throws before RendererOut is set.
			Renderer.sharedMaterials = (Material[]) sharedMaterialsIn.Value;
			
			RendererOut.Value = Renderer;
			
			ActivateTrigger();
		}
	}
}
