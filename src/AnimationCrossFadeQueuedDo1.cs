/*
 * Exposes Animation.CrossFadeQueued with a name, fadeLength and QueueMode as a visual logic block,
 * leaving PlayMode to Unity. In writes the returned AnimationState to result, mirrors the three
 * inputs and calls ActivateTrigger(). A null or destroyed Animation writes errorMessage and fires
 * Error.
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
 - queue (QueueMode)

Output parameters:
 - animation (String)
 - fadeLength (Single)
 - queue (QueueMode)
 - result (AnimationState)
")]
	public class AnimationCrossFadeQueuedDo1 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable fadeLengthIn;
		public Variable fadeLengthOut;
		public Variable queueIn;
		public Variable queueOut;
		public Variable result;
		
		public AnimationCrossFadeQueuedDo1() { }
		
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
			// queueIn is unboxed as int and converted to QueueMode without a range check.
			// fadeLengthIn must be a boxed Single, or the call throws before any output is set.
			result.Value = instance.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value, (QueueMode)((int)queueIn.Value));
			
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			// queueOut passes on the boxed int from queueIn, not the QueueMode value.
			queueOut.Value = queueIn.Value;
			ActivateTrigger();
		}
	}
}
