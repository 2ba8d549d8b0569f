/*
 * Exposes the name-only Animation.Blend as a visual logic block, leaving weight and fade to
 * Unity's defaults. In calls Blend and copies the name to animationOut. It stores the Animation in
 * result and calls ActivateTrigger(); a null or destroyed Animation fires Error with errorMessage
 * set.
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

Output parameters:
 - animation (String)
")]
	public class AnimationBlendDo2 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable result;
		
		public AnimationBlendDo2() { }
		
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
			// A null name passes the (string) cast unchanged and goes straight to Blend.
			instance.Blend((string)animationIn.Value);
			
			animationOut.Value = animationIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
