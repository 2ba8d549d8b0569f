/*
 * Sets sharedMaterialIn as the shared material of the Renderer from RendererIn, passes the
 * Renderer on through RendererOut and fires the unnamed trigger. It fires Error when no Renderer
 * is given.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of Renderer")]
	[VisualLogicBlock("sharedMaterial", "UnityEngine/Renderer", ParentName = "Renderer Set")]
	public class RenderersharedMaterialSet : LogicBlock
	{
		public Variable RendererIn;
		public Variable sharedMaterialIn;
		public Variable RendererOut;
		public Variable errorMessage;
		
		public RenderersharedMaterialSet()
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
			
			// A null input clears the slot, while a non-Material value throws here with no try,
			// before RendererOut is written.
			Renderer.sharedMaterial = (Material) sharedMaterialIn.Value;
			
			RendererOut.Value = Renderer;
			
			ActivateTrigger();
		}
	}
}
