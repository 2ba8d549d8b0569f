/*
 * Replaces the materials array of the Renderer from RendererIn with materialsIn, hands the
 * Renderer on through RendererOut and fires the unnamed trigger. With no Renderer it fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets materials (Material[]) property of Renderer")]
	[VisualLogicBlock("materials", "UnityEngine/Renderer", ParentName = "Renderer Set")]
	public class RenderermaterialsSet : LogicBlock
	{
		public Variable RendererIn;
		public Variable materialsIn;
		public Variable RendererOut;
		public Variable errorMessage;
		
		public RenderermaterialsSet()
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
			
			// The array cast accepts null or a Material[], but any other value, such as a single
			// Material, throws here before RendererOut is written.
			Renderer.materials = (Material[]) materialsIn.Value;
			
			RendererOut.Value = Renderer;
			
			ActivateTrigger();
		}
	}
}
