/*
 * Copies the localToWorldMatrix of the Renderer on RendererIn to localtoworldmatrixOut and fires
 * the unnamed trigger. Without a Renderer it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of Renderer")]
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RendererlocalToWorldMatrixGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable localtoworldmatrixOut;
		public Variable errorMessage;
		
		public RendererlocalToWorldMatrixGet()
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
			
			// Matrix4x4 is a struct, so the boxed value is a snapshot and does not follow later
			// moves of the object.
			localtoworldmatrixOut.Value = Renderer.localToWorldMatrix;
			
			ActivateTrigger();
		}
	}
}
