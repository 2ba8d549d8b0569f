/*
 * Wraps Component.GetComponent(Type) for an Animation instance. In rejects a null or non-Animation
 * instance through the Error trigger. Otherwise it stores the first component of the type in
 * typeIn found on the same game object in result, echoes the type to typeOut and activates the
 * unnamed trigger.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.GetComponent()

Input parameters:
 - Animation Instance (Animation)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class AnimationGetComponentDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable typeIn = null;
		public Variable typeOut = null;
		public Variable result = null;

		public AnimationGetComponentDo()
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
			
			// When no component of that type is attached, Unity returns null; it is stored in
			// result and the block still exits normally.
			result.Value = animationIn.GetComponent((System.Type) typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
