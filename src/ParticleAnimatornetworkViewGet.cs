/*
 * Reads the networkView property of a ParticleAnimator supplied in ParticleAnimatorIn and stores
 * it in networkviewOut when In fires. A null, destroyed or wrong-typed input sets errorMessage and
 * fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("networkView", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatornetworkViewGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable networkviewOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTrigger()]
		public void In()
		{
			// Always true, so the else-if is simply the case where a ParticleAnimator was found.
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
				// The cast repeats the as cast above on the same input value, which has already
				// been type-checked.
				networkviewOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).networkView;
				ActivateTrigger();
			}
		}
	}

}
