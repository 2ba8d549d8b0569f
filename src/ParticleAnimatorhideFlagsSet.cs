/*
 * Writes an integer from hideFlagsIn into the hideFlags of the ParticleAnimator in
 * ParticleAnimatorIn, then hands the same ParticleAnimator on through ParticleAnimatorOut for
 * further blocks. A missing input sets errorMessage and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("hideFlags", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Set")]
	[ System.Obsolete()]
	public class ParticleAnimatorhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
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
				((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).hideFlags = (UnityEngine.HideFlags)(System.Int32)hideFlagsIn.Value;
				// Reached only after the flags were written. hideFlagsIn must unbox to Int32, so a
				// boxed 3 becomes (HideFlags)3, while a boxed float throws InvalidCastException
				// first and no trigger fires.
				ParticleAnimatorOut.Value = ParticleAnimatorIn.Value;
				ActivateTrigger();
			}
		}
	}

}
