/*
 * Follows the same flow as the Type-based GetComponent block, but typeIn holds a type name string
 * passed to Component.GetComponent(string). A null or non-Animation instance goes to Error with a
 * message. Otherwise the found component lands in result and the name is echoed to typeOut.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class AnimationGetComponentDo1 : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable typeIn = null;
		public Variable typeOut = null;
		public Variable result = null;

		public AnimationGetComponentDo1()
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
			
			// Unity resolves the name at run time and returns null when no component of that type
			// name is attached; that null is stored, and the block exits through the unnamed
			// trigger.
			result.Value = animationIn.GetComponent((System.String) typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
