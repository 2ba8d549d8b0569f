/*
 * Returns a Keyframe with a new value: the input struct is copied, its value is overwritten with
 * valueIn, and the copy is stored in KeyframeOut before the exit and custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("value", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	[VisualLogicBlockDescriptionAttribute(@"Sets value (Single) property of Keyframe")]
	public class KeyframevalueSet : LogicBlock
	{
		public Variable KeyframeIn;
		public Variable valueIn;
		public Variable KeyframeOut;
		public Variable errorMessage;
		public KeyframevalueSet()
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
			// Only the local copy changes, so the input Keyframe stays as it was; valueIn must
			// hold a boxed float, since for example a boxed int throws InvalidCastException.
			keyframe.value = (float) valueIn.Value;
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
