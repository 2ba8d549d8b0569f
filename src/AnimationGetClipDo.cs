/*
 * Wraps Animation.GetClip. In looks up the clip named in nameIn on the Animation from AnimationIn,
 * stores it in result and echoes the name to nameOut. A null instance goes to the Error trigger
 * instead.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetClip", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.GetClip()

Input parameters:
 - Animation Instance (Animation)
 - name (String)

Output parameters:
 - name (String)
 - result (AnimationClip)
")]
	public class AnimationGetClipDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable nameIn = null;
		public Variable nameOut = null;
		public Variable result = null;

		public AnimationGetClipDo()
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
			// 'as' together with Unity's overloaded == sends both non-Animation values and
			// destroyed components to the Error path.
			Animation animationIn = AnimationIn.Value as UnityEngine.Animation;
			
			if (animationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Unity returns null when no clip has that name, and that null still leaves through
			// the unnamed trigger, not Error.
			result.Value = animationIn.GetClip((System.String) nameIn.Value);
			nameOut.Value = nameIn.Value;
			ActivateTrigger();
		}
	}
}
