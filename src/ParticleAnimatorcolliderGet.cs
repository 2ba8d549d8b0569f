/*
 * Exposes the collider property of a ParticleAnimator to the logic graph. The In entry trigger
 * validates ParticleAnimatorIn, then writes colliderOut and fires the plain trigger, or writes
 * errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("collider", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorcolliderGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Must hold a ParticleAnimator; null, a destroyed component or any other type all lead to
		/// the error branch.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable colliderOut;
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
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				// colliderOut is not written on this path, so downstream blocks see its earlier
				// value.
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				colliderOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).collider;
				ActivateTrigger();
			}
		}
	}

}
