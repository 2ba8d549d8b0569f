/*
 * Copies the worldToLocalMatrix of the Renderer on RendererIn to worldtolocalmatrixOut and fires
 * the unnamed trigger. When RendererIn holds no Renderer, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of Renderer")]
	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RendererworldToLocalMatrixGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable worldtolocalmatrixOut;
		public Variable errorMessage;
		
		public RendererworldToLocalMatrixGet()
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
			// This check runs first so the property read below never runs on null, a wrong type or
			// a destroyed Renderer.
			if((RendererIn.Value as Renderer) == null)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			Renderer Renderer = RendererIn.Value as Renderer;
			
			worldtolocalmatrixOut.Value = Renderer.worldToLocalMatrix;
			
			ActivateTrigger();
		}
	}
}
