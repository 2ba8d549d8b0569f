/*
 * Follows the same flow as the clip-based RemoveClip block, but clipNameIn holds a name, and
 * Animation.RemoveClip(string) removes the clip stored under it. A null instance goes to Error.
 * Otherwise the name is echoed to clipNameOut and result receives the instance.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("RemoveClip", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.RemoveClip()

Input parameters:
 - Animation Instance (Animation)
 - clipName (String)

Output parameters:
 - clipName (String)
")]
	public class AnimationRemoveClipDo1 : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable clipNameIn = null;
		public Variable clipNameOut = null;
		public Variable result = null;

		public AnimationRemoveClipDo1()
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
			Animation animationIn = AnimationIn.Value as UnityEngine.Animation;
			
			if (animationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The echo and result are written after the removal, so if the call throws they keep
			// their earlier values.
			animationIn.RemoveClip((System.String) clipNameIn.Value);
			clipNameOut.Value = clipNameIn.Value;
			result.Value = animationIn;
			ActivateTrigger();
		}
	}
}
