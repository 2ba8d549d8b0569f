/*
 * Exposes Animation.Blend with explicit targetWeight and fadeLength as a visual logic block. In
 * passes the clip name and both floats to Blend, then copies the three inputs to their outputs. It
 * stores the Animation in result and calls ActivateTrigger(). A null or destroyed Animation writes
 * errorMessage and fires Error.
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
 - fadeLength (Single)

Output parameters:
 - animation (String)
 - targetWeight (Single)
 - fadeLength (Single)
")]
	public class AnimationBlendDo : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable targetWeightIn;
		public Variable targetWeightOut;
		public Variable fadeLengthIn;
		public Variable fadeLengthOut;
		public Variable result;
		
		public AnimationBlendDo() { }
		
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
			// (float) unboxing needs boxed Single values: a boxed Double such as 0.5 or an Int32
			// such as 1 throws InvalidCastException before any output is set.
			instance.Blend((string)animationIn.Value, (float)targetWeightIn.Value, (float)fadeLengthIn.Value);
			
			animationOut.Value = animationIn.Value;
			targetWeightOut.Value = targetWeightIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			// Blend returns nothing, so result carries the Animation on for chaining.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
