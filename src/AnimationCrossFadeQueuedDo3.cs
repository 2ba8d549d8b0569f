/*
 * Exposes the name-only Animation.CrossFadeQueued as a visual logic block. In writes the returned
 * AnimationState into result, copies the name to animationOut and calls ActivateTrigger(). A null
 * or destroyed Animation writes errorMessage and fires Error, leaving result and animationOut
 * untouched.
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

Output parameters:
 - animation (String)
 - result (AnimationState)
")]
	public class AnimationCrossFadeQueuedDo3 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable result;
		
		public AnimationCrossFadeQueuedDo3() { }
		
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
			// Every argument other than the name is left to Unity's defaults for this overload.
			result.Value = instance.CrossFadeQueued((string)animationIn.Value);
			
			animationOut.Value = animationIn.Value;
			ActivateTrigger();
		}
	}
}
