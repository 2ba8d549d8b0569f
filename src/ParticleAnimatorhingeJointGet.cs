/*
 * Retrieves the hingeJoint property of a ParticleAnimator from ParticleAnimatorIn into
 * hingejointOut when In fires. Without a usable ParticleAnimator the block sets errorMessage and
 * fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("hingeJoint", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorhingeJointGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable hingejointOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTrigger()]
		public void In()
		{
			// Constant true; together with the first check it guarantees exactly one branch runs.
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
				// The error branch skips this assignment, so hingejointOut keeps its earlier value
				// there.
				hingejointOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).hingeJoint;
				ActivateTrigger();
			}
		}
	}

}
