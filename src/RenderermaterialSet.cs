/*
 * Assigns materialIn as the material of the Renderer from RendererIn, passes that Renderer on via
 * RendererOut and fires the unnamed trigger. A missing Renderer fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets material (Material) property of Renderer")]
	[VisualLogicBlock("material", "UnityEngine/Renderer", ParentName = "Renderer Set")]
	public class RenderermaterialSet : LogicBlock
	{
		public Variable RendererIn;
		public Variable materialIn;
		public Variable RendererOut;
		public Variable errorMessage;
		
		public RenderermaterialSet()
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
			
			// This is a reference cast, so a null input is assigned as null, while a non-Material
			// value throws with no try to catch it.
			Renderer.material = (Material) materialIn.Value;
			
			RendererOut.Value = Renderer;
			
			ActivateTrigger();
		}
	}
}
