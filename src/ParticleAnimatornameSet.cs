/*
 * Assigns the string in nameIn as the name of the ParticleAnimator in ParticleAnimatorIn, then
 * forwards that same ParticleAnimator through ParticleAnimatorOut. A missing ParticleAnimator sets
 * errorMessage and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Sets name (String) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("name", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Set")]
	[ System.Obsolete()]
	public class ParticleAnimatornameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorOut;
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
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).name = (System.String)nameIn.Value;
				// Reached only if nameIn passed its string cast: null passes as a null string, but
				// any other type throws InvalidCastException first and nothing is forwarded or
				// triggered.
				ParticleAnimatorOut.Value = ParticleAnimatorIn.Value;
				ActivateTrigger();
			}
		}
	}

}
