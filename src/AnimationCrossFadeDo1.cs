/*
 * Exposes Animation.CrossFade with a name and fadeLength as a visual logic block, leaving PlayMode
 * at Unity's default. On success it mirrors both inputs, sets result to the Animation and calls
 * ActivateTrigger(). A null or destroyed Animation writes errorMessage and fires Error.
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

Output parameters:
 - animation (String)
 - fadeLength (Single)
")]
	public class AnimationCrossFadeDo1 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable fadeLengthIn;
		public Variable fadeLengthOut;
		public Variable result;
		
		public AnimationCrossFadeDo1() { }
		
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
			// fadeLengthIn must hold a boxed Single; a boxed Double such as 0.3 throws
			// InvalidCastException here.
			instance.CrossFade((string)animationIn.Value, (float)fadeLengthIn.Value);
			
			animationOut.Value = animationIn.Value;
			fadeLengthOut.Value = fadeLengthIn.Value;
			// CrossFade returns nothing, so result carries the Animation.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
