/*
 * Copies the animation property of a ParticleAnimator from an input Variable to animationOut when
 * the In trigger fires, or writes errorMessage and fires "Error" when no ParticleAnimator is
 * present.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("animation", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatoranimationGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable animationOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTrigger()]
		public void In()
		{
			System.Boolean expected = true;
			// A value of another type also becomes null here, so it takes the error path with the
			// same message.
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// On the error path this output keeps whatever it held before.
				animationOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).animation;
				ActivateTrigger();
			}
		}
	}

}
