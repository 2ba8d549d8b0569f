/*
 * Copies the inTangent float of a Keyframe input to intangentOut. It then fires the exit trigger
 * followed by any custom triggers, which GetUseCustomTriggers enables by returning true.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Return inTangent (Single) property of Keyframe")]
	[VisualLogicBlockAttribute("inTangent", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	public class KeyframeinTangentGet : LogicBlock
	{
		public Variable KeyframeIn;
		public Variable intangentOut;
		public KeyframeinTangentGet()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Keyframe is a struct, so the cast unboxes a copy; an empty input throws
			// NullReferenceException before any output is written.
			Keyframe keyframe = (Keyframe) KeyframeIn.Value;
			intangentOut.Value = keyframe.inTangent;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
