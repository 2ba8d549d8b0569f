/*
 * Sets the tag of the ParticleAnimator in ParticleAnimatorIn to the string in tagIn, then forwards
 * the same ParticleAnimator through ParticleAnimatorOut for chaining. A missing ParticleAnimator
 * sets errorMessage and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Sets tag (String) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("tag", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Set")]
	[ System.Obsolete()]
	public class ParticleAnimatortagSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable tagIn;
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
				((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).tag = (System.String)tagIn.Value;
				// Runs only once tagIn passed its string cast: a null passes through, but a
				// non-string value throws InvalidCastException before this line, so nothing is
				// forwarded and no trigger fires.
				ParticleAnimatorOut.Value = ParticleAnimatorIn.Value;
				ActivateTrigger();
			}
		}
	}

}
