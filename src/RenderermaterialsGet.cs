/*
 * Returns the materials array of the Renderer on RendererIn through materialsOut and fires the
 * unnamed trigger. If RendererIn holds no Renderer, it fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return materials (Material[]) property of Renderer")]
	[VisualLogicBlock("materials", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RenderermaterialsGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable materialsOut;
		public Variable errorMessage;
		
		public RenderermaterialsGet()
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
			
			// Unity returns a new array here, so changing its elements does not reach the Renderer
			// until the array is assigned back.
			materialsOut.Value = Renderer.materials;
			
			ActivateTrigger();
		}
	}
}
