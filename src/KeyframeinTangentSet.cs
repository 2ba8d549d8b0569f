/*
 * Produces a Keyframe with its inTangent replaced: the input is copied, the new float is stored in
 * the copy, and the copy goes to KeyframeOut before the exit and custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Sets inTangent (Single) property of Keyframe")]
	[VisualLogicBlockAttribute("inTangent", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	public class KeyframeinTangentSet : LogicBlock
	{
		public Variable KeyframeIn;
		public Variable inTangentIn;
		public Variable KeyframeOut;
		public Variable errorMessage;
		public KeyframeinTangentSet()
		{
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			Keyframe keyframe = (Keyframe) KeyframeIn.Value;
			// Keyframe is a value type, so this changes only the local copy, which is why it must
			// be written to KeyframeOut; the float cast throws if the input holds a boxed double.
			keyframe.inTangent = (float) inTangentIn.Value;
			KeyframeOut.Value = keyframe;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
