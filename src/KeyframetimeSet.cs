/*
 * Returns a Keyframe with a new time: the input struct is copied, its time is overwritten with
 * timeIn, and the copy is stored in KeyframeOut before the exit and custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Conversions;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Sets time (Single) property of Keyframe")]
	[VisualLogicBlockAttribute("time", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	public class KeyframetimeSet : LogicBlock
	{
		public Variable KeyframeIn;
		public Variable timeIn;
		public Variable KeyframeOut;
		public Variable errorMessage;
		public KeyframetimeSet()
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
			// This edits only the local copy, so the input Keyframe is unchanged; timeIn must hold
			// a boxed float, since for example a boxed double throws InvalidCastException.
			keyframe.time = (float) timeIn.Value;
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
