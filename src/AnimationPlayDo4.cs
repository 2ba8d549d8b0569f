/*
 * Wraps Animation.Play(AnimationPlayMode) as a branching block. In casts AnimationIn to Animation,
 * plays its default clip with the mode in modeIn, stores the Boolean from Play in result and
 * echoes the mode. The output trigger is then chosen from that Boolean.
 */
using UnityEngine;
using Obvobex.Runtime;
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
	[VisualLogicBlockDescriptionAttribute(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)
 - mode (AnimationPlayMode)

Output parameters:
 - mode (AnimationPlayMode)
 - result (Boolean)
")]
	public class AnimationPlayDo4 : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		public Variable modeIn = null;
		public Variable modeOut = null;
		public Variable result = null;

		public AnimationPlayDo4()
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
			// This is a direct cast, so a value of another type throws InvalidCastException; the
			// block registers no Error trigger.
			Animation animationIn = (UnityEngine.Animation) AnimationIn.Value;
			result.Value = animationIn.Play((UnityEngine.AnimationPlayMode) modeIn.Value);
			modeOut.Value = modeIn.Value;
			
			// Play returns false when nothing can be played, for example when no default clip is
			// set, and that case goes to FALSE; true calls ActivateTrigger with no name.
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
