/*
 * Reads the time float from a Keyframe input into timeOut, then fires the exit trigger followed by
 * the custom triggers that GetUseCustomTriggers enables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("time", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return time (Single) property of Keyframe")]
	public class KeyframetimeGet : LogicBlock
	{
		public Variable KeyframeIn;
		public Variable timeOut;
		public KeyframetimeGet()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Unboxing gives a copy of the Keyframe struct; an empty input throws
			// NullReferenceException before timeOut is set.
			Keyframe keyframe = (Keyframe) KeyframeIn.Value;
			timeOut.Value = keyframe.time;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
