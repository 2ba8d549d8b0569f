/*
 * Exposes the name-only Animation.CrossFade as a visual logic block, so fade length and mode fall
 * to Unity's defaults. In calls CrossFade, copies the name to animationOut and stores the
 * Animation in result. It then calls ActivateTrigger(); a missing Animation fires Error instead.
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

Output parameters:
 - animation (String)
")]
	public class AnimationCrossFadeDo2 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable result;
		
		public AnimationCrossFadeDo2() { }
		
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
			// A null name passes the cast and is handed to CrossFade as is.
			instance.CrossFade((string)animationIn.Value);
			
			animationOut.Value = animationIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
