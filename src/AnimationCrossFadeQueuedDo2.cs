/*
 * Exposes Animation.CrossFadeQueued with a name and fadeLength as a visual logic block, so queue
 * and play mode take Unity's defaults. In stores the returned AnimationState in result, mirrors
 * both inputs and calls ActivateTrigger(). A missing Animation sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CrossFadeQueued", "UnityEngine/Animation", ParentName = "Animation Do"), VisualLogicBlockDescription(@"Animation.CrossFadeQueued()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - fadeLength (Single)

Output parameters:
 - animation (String)
 - fadeLength (Single)
 - result (AnimationState)
")]
	public class AnimationCrossFadeQueuedDo2 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable fadeLengthIn;
		public Variable fadeLengthOut;
		public Variable result;
		
		public AnimationCrossFadeQueuedDo2() { }
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Animation instance = AnimationIn.Value as Animation;
			if (instance == null) {
				this.errorMessage.Value = "Animation Instance is NULL";
				this.ActivateTrigger("Error");
	            return;
	        }
			// result is set from the call's return value before the other outputs. If the
			// fadeLength unboxing throws, nothing is written and no trigger fires.
			result.Value = instance.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value);
			
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			ActivateTrigger();
		}
	}
}
