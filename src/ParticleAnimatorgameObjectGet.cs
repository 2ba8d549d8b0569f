/*
 * Outputs the gameObject of a ParticleAnimator held in ParticleAnimatorIn through gameobjectOut
 * when In fires. A null, destroyed or wrong-typed input sets errorMessage and fires "Error"
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("gameObject", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorgameObjectGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTrigger()]
		public void In()
		{
			// Always true, which makes the else-if below the plain complement of the failed check.
			System.Boolean expected = true;
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// The output is set before the trigger fires, so blocks run by that trigger
				// already see the new value.
				gameobjectOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).gameObject;
				ActivateTrigger();
			}
		}
	}

}
