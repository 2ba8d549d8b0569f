/*
 * Exposes the name-only Animation.PlayQueued as a visual logic block. In stores the returned
 * AnimationState in result, copies the name to animationOut and calls ActivateTrigger(). A null or
 * destroyed Animation writes errorMessage and fires Error, leaving result and animationOut as they
 * were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("PlayQueued", "UnityEngine/Animation", ParentName = "Animation Do"), VisualLogicBlockDescription(@"Animation.PlayQueued()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)

Output parameters:
 - animation (String)
 - result (AnimationState)
")]
	public class AnimationPlayQueuedDo2 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable result;
		
		public AnimationPlayQueuedDo2() { }
		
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
			// Queue and play mode fall to Unity's defaults for this overload; result is written
			// before animationOut.
			result.Value = instance.PlayQueued((string)animationIn.Value);
			
			animationOut.Value = animationIn.Value;
			ActivateTrigger();
		}
	}
}
