/*
 * Reads the refresh rate of the Resolution held in ResolutionIn into refreshrateOut. It then fires
 * the default trigger, followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return refreshRate (Int32) property of Resolution
	/// </summary>
	[VisualLogicBlock("refreshRate", "UnityEngine/Resolution", ParentName="Resolution Get")]
	[VisualLogicBlockDescription(@"Return refreshRate (Int32) property of Resolution")]
	public class ResolutionrefreshRateGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ResolutionIn;
		
		public Obvobex.Elrivik.Runtime.Variable refreshrateOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ResolutionInInstance = (UnityEngine.Resolution)ResolutionIn.Value;
			refreshrateOut.Value = ResolutionInInstance.refreshRate;
			ActivateTrigger();
			// Custom triggers fire after the default one. GetUseCustomTriggers returning true is
			// the override that goes with this call.
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
