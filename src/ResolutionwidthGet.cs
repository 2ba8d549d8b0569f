/*
 * Reads the width of the Resolution held in ResolutionIn into widthOut. It then fires the default
 * trigger, followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return width (Int32) property of Resolution
	/// </summary>
	[VisualLogicBlock("width", "UnityEngine/Resolution", ParentName="Resolution Get")]
	[VisualLogicBlockDescription(@"Return width (Int32) property of Resolution")]
	public class ResolutionwidthGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ResolutionIn;
		
		public Obvobex.Elrivik.Runtime.Variable widthOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ResolutionInInstance = (UnityEngine.Resolution)ResolutionIn.Value;
			// The unboxing cast above throws for null or a non-Resolution value. In that case
			// widthOut is not written and neither trigger call is reached.
			widthOut.Value = ResolutionInInstance.width;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
