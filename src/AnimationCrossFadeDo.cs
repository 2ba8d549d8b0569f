/*
 * Exposes the full Animation.CrossFade overload as a visual logic block, taking a clip name,
 * fadeLength and PlayMode. In calls CrossFade and copies the three inputs to their outputs. It
 * stores the Animation in result and calls ActivateTrigger(); a null or destroyed Animation fires
 * Error with errorMessage set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CrossFade", "UnityEngine/Animation", ParentName = "Animation Do"), VisualLogicBlockDescription(@"Animation.CrossFade()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - fadeLength (Single)
 - mode (PlayMode)

Output parameters:
 - animation (String)
 - fadeLength (Single)
 - mode (PlayMode)
")]
	public class AnimationCrossFadeDo : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable fadeLengthIn;
		public Variable fadeLengthOut;
		public Variable modeIn;
		public Variable modeOut;
		public Variable result;
		
		public AnimationCrossFadeDo() { }
		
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
			// modeIn is unboxed as int and then converted to PlayMode. The enum conversion does no
			// range check, so an int with no PlayMode member, such as 99, reaches CrossFade as is.
			instance.CrossFade((string)animationIn.Value, (float)fadeLengthIn.Value, (PlayMode)((int)modeIn.Value));
			
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			// modeOut receives the raw boxed int from modeIn, not the converted PlayMode.
			modeOut.Value = modeIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
