/*
 * Copies the name string of a ParticleAnimator from ParticleAnimatorIn to nameOut on the In
 * trigger. An absent or wrong-typed input sets errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return name (String) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("name", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatornameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable nameOut;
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
			// Uses Unity's overloaded comparison, so a destroyed component is also treated as
			// absent.
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// nameOut is not touched on the error path and keeps its last value.
				nameOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).name;
				ActivateTrigger();
			}
		}
	}

}
