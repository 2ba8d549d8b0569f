/*
 * Fetches the audio property of the ParticleAnimator in ParticleAnimatorIn and stores it in
 * audioOut each time In runs. A missing or wrong-typed input instead sets errorMessage and fires
 * "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("audio", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatoraudioGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable audioOut;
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
			// Unity's overloaded inequality for its objects applies here, so a destroyed component
			// also counts as missing.
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// Reads ParticleAnimatorIn.Value again and casts it; the as cast above has already
				// confirmed its type.
				audioOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).audio;
				ActivateTrigger();
			}
		}
	}

}
