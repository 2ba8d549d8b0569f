/*
 * Exposes the full Animation.CrossFadeQueued overload as a visual logic block. In casts the fade
 * length and converts two ints to QueueMode and PlayMode, then stores the returned AnimationState
 * in result. It copies the four inputs to their outputs and calls ActivateTrigger(). A null or
 * destroyed Animation fires Error and leaves result untouched.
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
 - mode (PlayMode)

Output parameters:
 - animation (String)
 - fadeLength (Single)
 - queue (QueueMode)
 - mode (PlayMode)
 - result (AnimationState)
")]
	public class AnimationCrossFadeQueuedDo : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable fadeLengthIn;
		public Variable fadeLengthOut;
		public Variable queueIn;
		public Variable queueOut;
		public Variable modeIn;
		public Variable modeOut;
		public Variable result;
		
		public AnimationCrossFadeQueuedDo() { }
		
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
			// Both enum Variables must hold boxed ints, because they are unboxed as int before
			// conversion. The conversions are unchecked, so out-of-range numbers reach Unity
			// unchanged. result is assigned first, so a throw here leaves all outputs untouched.
			result.Value = instance.CrossFadeQueued((string)animationIn.Value, (float)fadeLengthIn.Value, (QueueMode)((int)queueIn.Value), (PlayMode)((int)modeIn.Value));
			
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			// queueOut and modeOut keep the boxed ints from their inputs, not the converted enum
			// values.
			queueOut.Value = queueIn.Value;
			modeOut.Value = modeIn.Value;
			ActivateTrigger();
		}
	}
}
