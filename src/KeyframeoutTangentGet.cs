/*
 * Copies the outTangent float of a Keyframe input to outtangentOut, then fires the exit trigger
 * and afterwards any custom triggers, which GetUseCustomTriggers turns on by returning true.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("outTangent", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return outTangent (Single) property of Keyframe")]
	public class KeyframeoutTangentGet : LogicBlock
	{
		public Variable KeyframeIn;
		public Variable outtangentOut;
		public KeyframeoutTangentGet()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The cast unboxes a copy of the struct, so an empty KeyframeIn throws
			// NullReferenceException and no trigger fires.
			Keyframe keyframe = (Keyframe) KeyframeIn.Value;
			outtangentOut.Value = keyframe.outTangent;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
