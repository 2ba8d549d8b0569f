/*
 * Wraps Animation.RemoveClip(AnimationClip). In reports a null Animation instance through Error.
 * Otherwise it removes the clip in clipIn from the component, echoes the clip to clipOut, places
 * the instance in result and activates the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("RemoveClip", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.RemoveClip()

Input parameters:
 - Animation Instance (Animation)
 - clip (AnimationClip)

Output parameters:
 - clip (AnimationClip)
")]
	public class AnimationRemoveClipDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable clipIn = null;
		public Variable clipOut = null;
		public Variable result = null;

		public AnimationRemoveClipDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
 			RegisterOutputTrigger("Exit");
 			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// 'as' together with Unity's overloaded == sends non-Animation values and destroyed
			// components to the Error path.
			Animation animationIn = AnimationIn.Value as UnityEngine.Animation;
			
			if (animationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			animationIn.RemoveClip((UnityEngine.AnimationClip) clipIn.Value);
			clipOut.Value = clipIn.Value;
			// RemoveClip returns nothing, so result carries the Animation itself for later blocks
			// to read.
			result.Value = animationIn;
			ActivateTrigger();
		}
	}
}
