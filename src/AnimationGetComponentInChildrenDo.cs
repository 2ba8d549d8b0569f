/*
 * Wraps Component.GetComponentInChildren(Type). In reports a null Animation instance through
 * Error. Otherwise it searches the instance's game object and its descendants for a component of
 * type tIn, stores the match in result, echoes tIn to tOut and activates the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.GetComponentInChildren()

Input parameters:
 - Animation Instance (Animation)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class AnimationGetComponentInChildrenDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable tIn = null;
		public Variable tOut = null;
		public Variable result = null;

		public AnimationGetComponentInChildrenDo()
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
			
			// This overload searches only active game objects, and result receives null when
			// nothing matches.
			result.Value = animationIn.GetComponentInChildren((System.Type) tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
