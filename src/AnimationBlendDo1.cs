/*
 * Exposes the two-argument Animation.Blend as a visual logic block, giving the clip name and
 * targetWeight and leaving the fade length to Unity. On success it mirrors both inputs, sets
 * result to the Animation and calls ActivateTrigger(). A missing Animation fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Blend", "UnityEngine/Animation", ParentName = "Animation Do"), VisualLogicBlockDescription(@"Animation.Blend()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - targetWeight (Single)

Output parameters:
 - animation (String)
 - targetWeight (Single)
")]
	public class AnimationBlendDo1 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable targetWeightIn;
		public Variable targetWeightOut;
		public Variable result;
		
		public AnimationBlendDo1() { }
		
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
			// targetWeightIn must hold a boxed Single; any other boxed type throws here, skipping
			// outputs and triggers.
			instance.Blend((string)animationIn.Value, (float)targetWeightIn.Value);
			
			animationOut.Value = animationIn.Value;
			targetWeightOut.Value = targetWeightIn.Value;
			// result holds the Animation because Blend has no return value.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
