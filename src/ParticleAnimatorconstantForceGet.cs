/*
 * Reads constantForce from a ParticleAnimator given through ParticleAnimatorIn and stores it in
 * constantforceOut when In runs. Without a usable ParticleAnimator, errorMessage gets a fixed text
 * and "Error" fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("constantForce", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorconstantForceGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable constantforceOut;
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
			// The as cast gives null instead of throwing, so a wrong-typed input never raises an
			// exception here.
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// Runs only when the check above found a ParticleAnimator; the error branch leaves
				// this output unchanged.
				constantforceOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).constantForce;
				ActivateTrigger();
			}
		}
	}

}
