/*
 * Wraps Component.CompareTag as a branching block. In casts AnimationIn to Animation, stores
 * whether its game object has the tag in tagIn, echoes the tag to tagOut, and picks the output
 * trigger from that Boolean.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.CompareTag()

Input parameters:
 - Animation Instance (Animation)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class AnimationCompareTagDo : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable tagIn = null;
		public Variable tagOut = null;
		public Variable result = null;

		public AnimationCompareTagDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
 			RegisterOutputTrigger("TRUE");
 			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// This is a direct cast, not 'as', so a value of another type throws
			// InvalidCastException; this block registers no Error trigger.
			Animation animationIn = (UnityEngine.Animation) AnimationIn.Value;
			result.Value = animationIn.CompareTag((System.String) tagIn.Value);
			tagOut.Value = tagIn.Value;
			
			// The branch reads result back after writing it. True calls ActivateTrigger with no
			// name, and false names FALSE.
			if ((System.Boolean) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
