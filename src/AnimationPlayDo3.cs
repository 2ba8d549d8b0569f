/*
 * Calls Animation.Play by clip name and branches on its Boolean return. In stores that return in
 * result and copies the name to animationOut. It then calls ActivateTrigger() when Play returned
 * true, or fires FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Play", "UnityEngine/Animation", ParentName = "Animation Do"), VisualLogicBlockDescription(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)

Output parameters:
 - animation (String)
 - result (Boolean)
")]
	public class AnimationPlayDo3 : LogicBlock
	{	
		public Variable AnimationIn;
		public Variable errorMessage;

		public Variable animationIn;
		public Variable animationOut;
		public Variable result;
		
		public AnimationPlayDo3() { }
		
		public override void OnInitializeDefaultData()
		{
			// Only TRUE and FALSE are registered for this block, unlike the Exit and Error pair
			// used by the other Animation blocks.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast with no null check. A non-Animation value throws
			// InvalidCastException, and a null reaches Play and throws there, so neither trigger
			// fires and errorMessage stays unset.
			Animation instance = (Animation)AnimationIn.Value;

			result.Value = instance.Play((string)animationIn.Value);
			
			animationOut.Value = animationIn.Value;
			// Branches on the value Play just stored in result.
			if ((bool)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}
}
