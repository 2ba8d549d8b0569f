/*
 * Exposes Animation.PlayQueued with a name and QueueMode as a visual logic block, leaving PlayMode
 * to Unity's default. In stores the returned AnimationState in result, mirrors both inputs and
 * calls ActivateTrigger(). A missing Animation sets errorMessage and fires Error.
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
 - queue (QueueMode)

Output parameters:
 - animation (String)
 - queue (QueueMode)
 - result (AnimationState)
")]
	public class AnimationPlayQueuedDo1 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable queueIn;
		public Variable queueOut;
		public Variable result;
		
		public AnimationPlayQueuedDo1() { }
		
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
			// queueIn is unboxed as int, so a boxed QueueMode enum from upstream depends on the
			// runtime allowing an enum-to-underlying-type unbox. Any other type throws before
			// outputs are written.
			result.Value = instance.PlayQueued((string)animationIn.Value, (QueueMode)((int)queueIn.Value));
			
			animationOut.Value = animationIn.Value;
			// queueOut keeps the same boxed value that queueIn held.
			queueOut.Value = queueIn.Value;
			ActivateTrigger();
		}
	}
}
