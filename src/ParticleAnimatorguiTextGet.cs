/*
 * Passes the guiText property of a ParticleAnimator from ParticleAnimatorIn to guitextOut each
 * time the In trigger fires. An input that is not a live ParticleAnimator produces an error
 * message and the "Error" trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("guiText", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorguiTextGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable guitextOut;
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
			// Unity's overloaded comparison treats a destroyed component as null, so it goes to
			// the error branch too.
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				guitextOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).guiText;
				// Fired only after guitextOut is assigned.
				ActivateTrigger();
			}
		}
	}

}
