/*
 * Wraps Animation.Play(string, AnimationPlayMode) as a branching block. In plays the clip named by
 * the animationIn variable with the mode in modeIn and stores the Boolean from Play in result. It
 * then echoes both inputs and picks the output trigger from that Boolean.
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
 - animation (String)
 - mode (AnimationPlayMode)

Output parameters:
 - animation (String)
 - mode (AnimationPlayMode)
 - result (Boolean)
")]
	public class AnimationPlayDo5 : LogicBlock 
	{
		public Variable AnimationIn = null;
		public Variable errorMessage = null;
		/// <summary>
		/// This holds the clip name, not the component. AnimationIn holds the component, and the
		/// local named animation in In is that component after the cast.
		/// </summary>
		public Variable animationIn = null;
		public Variable animationOut = null;
		public Variable modeIn = null;
		public Variable modeOut = null;
		public Variable result = null;

		public AnimationPlayDo5()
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
			// This is a direct cast, so a value of another type throws InvalidCastException; there
			// is no Error trigger here.
			Animation animation = (UnityEngine.Animation) AnimationIn.Value;
			// Play returns false when the named clip cannot be played, for example when no clip
			// has that name.
			result.Value = animation.Play((System.String) animationIn.Value, (UnityEngine.AnimationPlayMode) modeIn.Value);
			animationOut.Value = animationIn.Value;
			modeOut.Value = modeIn.Value;
			
			// True calls ActivateTrigger with no name, and false names FALSE.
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
