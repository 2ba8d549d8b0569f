/*
 * Copies the particleSystem property of a ParticleAnimator from ParticleAnimatorIn to
 * particlesystemOut when the In trigger fires. If no ParticleAnimator is present, errorMessage is
 * set and "Error" fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("particleSystem", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	public class ParticleAnimatorparticleSystemGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable particlesystemOut;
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
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			// Unity's overloaded inequality makes a destroyed component count as missing as well.
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				particlesystemOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).particleSystem;
				// Called after particlesystemOut is written, so triggered blocks see the fresh
				// value.
				ActivateTrigger();
			}
		}
	}

}
