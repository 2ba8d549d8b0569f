/*
 * Exposes the full Animation.PlayQueued overload as a visual logic block. In converts the queue
 * and mode ints to QueueMode and PlayMode and stores the returned AnimationState in result. It
 * then copies the three inputs to their outputs and calls ActivateTrigger(). A null or destroyed
 * Animation writes errorMessage and fires Error.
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
 - mode (PlayMode)

Output parameters:
 - animation (String)
 - queue (QueueMode)
 - mode (PlayMode)
 - result (AnimationState)
")]
	public class AnimationPlayQueuedDo : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable queueIn;
		public Variable queueOut;
		public Variable modeIn;
		public Variable modeOut;
		public Variable result;
		
		public AnimationPlayQueuedDo() { }
		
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
			// Both enum inputs must hold boxed ints; the conversion to QueueMode and PlayMode is
			// unchecked, so any int value reaches Unity unchanged.
			result.Value = instance.PlayQueued((string)animationIn.Value, (QueueMode)((int)queueIn.Value), (PlayMode)((int)modeIn.Value));
			
			animationOut.Value = animationIn.Value;
			queueOut.Value = queueIn.Value;
			// modeOut and queueOut pass on the raw ints, not the converted enums.
			modeOut.Value = modeIn.Value;
			ActivateTrigger();
		}
	}
}
