/*
 * Wraps Component.GetComponentsInChildren(Type). In sends a null or non-Animation instance to the
 * Error trigger. Otherwise it collects the components of type tIn from the game object and its
 * descendants into result, echoes tIn to tOut and activates the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.GetComponentsInChildren()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class AnimationGetComponentsInChildrenDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable tIn = null;
		public Variable tOut = null;
		public Variable result = null;

		public AnimationGetComponentsInChildrenDo()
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
			
			// This overload leaves out components on inactive game objects;
			// AnimationGetComponentsInChildrenDo1 exposes includeInactive to change that.
			result.Value = animationIn.GetComponentsInChildren((System.Type) tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
