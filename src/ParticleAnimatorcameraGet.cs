/*
 * Publishes the camera property of a ParticleAnimator through cameraOut when In fires. If the
 * input is not a ParticleAnimator, errorMessage is filled and "Error" fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("camera", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorcameraGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable cameraOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Declares the two output triggers this block can follow; In fires "Error" by name and the
		/// other through the parameterless call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTrigger()]
		public void In()
		{
			// expected is always true, so the else-if holds exactly when the null check failed,
			// and one of the two branches runs on every call.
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
				cameraOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).camera;
				ActivateTrigger();
			}
		}
	}

}
