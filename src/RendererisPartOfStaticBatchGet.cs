/*
 * Reports whether the Renderer from RendererIn is part of a static batch, writing the bool to
 * ispartofstaticbatchOut and firing the unnamed trigger. It fires Error when no Renderer is given.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of Renderer")]
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	public class RendererisPartOfStaticBatchGet : LogicBlock
	{
		public Variable RendererIn;
		public Variable ispartofstaticbatchOut;
		public Variable errorMessage;
		
		public RendererisPartOfStaticBatchGet()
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
			// Null, a value of another type and a destroyed Renderer all take this branch, which
			// leaves the output unchanged.
			if((RendererIn.Value as Renderer) == null)
			{
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			Renderer Renderer = RendererIn.Value as Renderer;
			
			ispartofstaticbatchOut.Value = Renderer.isPartOfStaticBatch;
			
			ActivateTrigger();
		}
	}
}
