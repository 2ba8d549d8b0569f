using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads the gameObject a ParticleAnimator is attached to. It is flagged Obsolete
	/// and listed with the inherited getters.
	/// </summary>
	[ VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("gameObject", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorgameObjectGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTrigger()]
		public void In()
		{
			System.Boolean cond5 = true;
			UnityEngine.ParticleAnimator obj4 = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			// Null, destroyed or wrong-typed inputs go to Error with the fixed message.
			// gameobjectOut is not changed.
			System.Boolean cond2 = ((obj4) != null);
			if(!(cond2))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(cond2 == cond5)
			{
				gameobjectOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).gameObject;
				// The output is written before Exit fires.
				ActivateTrigger();
			}
		}
	}

}
