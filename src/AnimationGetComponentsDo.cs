/*
 * Wraps Component.GetComponents(Type). A null or non-Animation instance is routed to Error with a
 * message. Otherwise In stores every component of type typeIn on the same game object in result as
 * an array, echoes the type to typeOut and activates the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.GetComponents()

Input parameters:
 - Animation Instance (Animation)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class AnimationGetComponentsDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable typeIn = null;
		public Variable typeOut = null;
		public Variable result = null;

		public AnimationGetComponentsDo()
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
			
			// When nothing matches, Unity returns an empty array, so result holds an empty array
			// rather than null and the block still exits normally.
			result.Value = animationIn.GetComponents((System.Type) typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
