/*
 * Writes a copy of the Resolution in ResolutionIn to ResolutionOut, with its width replaced by
 * widthIn.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets width (Int32) property of Resolution
	/// </summary>
	[VisualLogicBlock("width", "UnityEngine/Resolution", ParentName="Resolution Set")]
	[VisualLogicBlockDescription(@"Sets width (Int32) property of Resolution")]
	public class ResolutionwidthSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ResolutionIn;
		
		public Obvobex.Elrivik.Runtime.Variable widthIn;
		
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
			// The change applies only to the unboxed local copy. For example, widthIn holding 1280
			// with a 1920x1080 input yields 1280x1080 in ResolutionOut, while ResolutionIn keeps
			// 1920.
			ResolutionInInstance.width = (int)widthIn.Value;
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
