/*
 * Wraps Animation.GetClipCount. In routes a null instance to the Error trigger with a message in
 * errorMessage. Otherwise it stores the component's clip count in result and activates the unnamed
 * trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetClipCount", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.GetClipCount()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (Int32)
")]
	public class AnimationGetClipCountDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable result = null;

		public AnimationGetClipCountDo()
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
			// 'as' gives null for non-Animation values, and Unity's overloaded == also treats a
			// destroyed component as null.
			Animation animationIn = AnimationIn.Value as UnityEngine.Animation;
			
			if (animationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			result.Value = animationIn.GetClipCount();
			ActivateTrigger();
		}
	}
}
