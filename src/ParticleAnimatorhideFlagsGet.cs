/*
 * Copies the hideFlags value of a ParticleAnimator into hideflagsOut when In fires. A missing or
 * wrong-typed ParticleAnimator sets errorMessage and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("hideFlags", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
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
			// A destroyed component compares equal to null through Unity's overloaded operator and
			// is reported as missing.
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// The HideFlags enum value is assigned as is, while the matching Set block reads
				// its input as an Int32.
				hideflagsOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).hideFlags;
				ActivateTrigger();
			}
		}
	}

}
