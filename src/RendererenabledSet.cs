/*
 * Sets enabled on the Renderer from RendererIn to enabledIn, hands the same object on through
 * RendererOut and fires the unnamed trigger. With no Renderer input it fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Renderer")]
	[VisualLogicBlock("enabled", "UnityEngine/Renderer", ParentName = "Renderer Set")]
	public class RendererenabledSet : LogicBlock
	{
		public Variable RendererIn;
		public Variable enabledIn;
		public Variable RendererOut;
		public Variable errorMessage;
		
		public RendererenabledSet()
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
			
			Renderer.enabled = (bool) enabledIn.Value;
			
			// RendererOut holds the very instance just changed, not a copy, so a later block edits
			// the same Renderer.
			RendererOut.Value = Renderer;
			
			ActivateTrigger();
		}
	}
}
