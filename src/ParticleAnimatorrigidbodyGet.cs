using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Editor block that reads the rigidbody property of a ParticleAnimator. The Obsolete attribute
	/// keeps it in the graph for scenes that already use it.
	/// </summary>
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
			System.Boolean cond5 = true;
			UnityEngine.ParticleAnimator obj4 = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			// A missing value, a value of another type, or a destroyed component all go down the
			// Error branch. The input is converted with as, and the comparison uses Unity's
			// overloaded null check.
			System.Boolean cond2 = ((obj4) != null);
			if(!(cond2))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(cond2 == cond5)
			{
				rigidbodyOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).rigidbody;
				// Fires Exit only after rigidbodyOut holds the value.
				ActivateTrigger();
			}
		}
	}

}
