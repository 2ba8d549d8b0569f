/*
 * Reads the height of the Resolution held in ResolutionIn into heightOut. It then fires the
 * default trigger, followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return height (Int32) property of Resolution
	/// </summary>
	[VisualLogicBlock("height", "UnityEngine/Resolution", ParentName="Resolution Get")]
	[VisualLogicBlockDescription(@"Return height (Int32) property of Resolution")]
	public class ResolutionheightGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ResolutionIn;
		
		public Obvobex.Elrivik.Runtime.Variable heightOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing needs a boxed Resolution. Null or any other type throws, and this block has
			// no Error trigger to fall back on.
			var ResolutionInInstance = (UnityEngine.Resolution)ResolutionIn.Value;
			heightOut.Value = ResolutionInInstance.height;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
