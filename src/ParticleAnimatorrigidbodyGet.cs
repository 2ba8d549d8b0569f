/*
 * Reads the rigidbody property of a ParticleAnimator given through ParticleAnimatorIn into
 * rigidbodyOut when In fires. An empty, destroyed or wrong-typed input sets errorMessage and fires
 * "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("rigidbody", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorrigidbodyGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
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
			// A value of another type gives null here and is reported with the same "is NULL"
			// text.
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// The value is re-read from ParticleAnimatorIn and cast; its type was already
				// confirmed above.
				rigidbodyOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).rigidbody;
				ActivateTrigger();
			}
		}
	}

}
