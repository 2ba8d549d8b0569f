/*
 * Wraps Component.GetComponentsInChildren(Type, bool). In reports a null Animation instance
 * through Error. Otherwise it gathers the components of type tIn from the game object and its
 * descendants into result. It then echoes tIn and includeInactiveIn to their Out variables before
 * the unnamed trigger fires.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class AnimationGetComponentsInChildrenDo1 : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable tIn = null;
		public Variable tOut = null;
		public Variable includeInactiveIn = null;
		public Variable includeInactiveOut = null;
		public Variable result = null;

		public AnimationGetComponentsInChildrenDo1()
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
			// 'as' returns null for other types, and Unity's overloaded == treats a destroyed
			// component as null, so both cases take the Error path.
			Animation animationIn = AnimationIn.Value as UnityEngine.Animation;
			
			if (animationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// With includeInactive true, components on inactive game objects are included; with
			// false, the result matches the one-argument block.
			result.Value = animationIn.GetComponentsInChildren((System.Type) tIn.Value, (System.Boolean) includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
