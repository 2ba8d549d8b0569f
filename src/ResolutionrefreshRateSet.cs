/*
 * Writes a copy of the Resolution in ResolutionIn to ResolutionOut, with its refresh rate replaced
 * by refreshRateIn.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets refreshRate (Int32) property of Resolution
	/// </summary>
	[VisualLogicBlock("refreshRate", "UnityEngine/Resolution", ParentName="Resolution Set")]
	[VisualLogicBlockDescription(@"Sets refreshRate (Int32) property of Resolution")]
	public class ResolutionrefreshRateSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ResolutionIn;
		
		public Obvobex.Elrivik.Runtime.Variable refreshRateIn;
		
		public Obvobex.Elrivik.Runtime.Variable ResolutionOut;
		
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ResolutionInInstance = (UnityEngine.Resolution)ResolutionIn.Value;
			// Only the local copy changes. For example, with a 1920x1080 at 60 input and
			// refreshRateIn holding 144, ResolutionOut receives 1920x1080 at 144, while
			// ResolutionIn still holds 60.
			ResolutionInInstance.refreshRate = (int)refreshRateIn.Value;
			ResolutionOut.Value = ResolutionInInstance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
