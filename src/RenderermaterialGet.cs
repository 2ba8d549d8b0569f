/*
 * Returns the material of the Renderer on RendererIn through materialOut and fires the unnamed
 * trigger. It fires Error with a message when RendererIn holds no Renderer.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return material (Material) property of Renderer")]
	[VisualLogicBlock("material", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RenderermaterialGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable materialOut;
		public Variable errorMessage;
		
		public RenderermaterialGet()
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
			
			// Reading Renderer.material gives this Renderer its own material instance, unlike
			// sharedMaterial, so edits to the output affect only this Renderer.
			materialOut.Value = Renderer.material;
			
			ActivateTrigger();
		}
	}
}
