/*
 * Reads the value float from a Keyframe input into valueOut, then fires the exit trigger followed
 * by the custom triggers that GetUseCustomTriggers enables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("value", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return value (Single) property of Keyframe")]
	public class KeyframevalueGet : LogicBlock
	{
		public Variable KeyframeIn;
		public Variable valueOut;
		public KeyframevalueGet()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Unboxing yields a copy of the Keyframe struct; an empty input throws
			// NullReferenceException before valueOut is set.
			Keyframe keyframe = (Keyframe) KeyframeIn.Value;
			valueOut.Value = keyframe.value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
