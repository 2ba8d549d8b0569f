/*
 * Publishes the renderer property of the ParticleAnimator in ParticleAnimatorIn through
 * rendererOut each time In runs. A missing or wrong-typed input instead yields errorMessage and
 * the "Error" trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("renderer", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorrendererGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable rendererOut;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[Obvobex.Elrivik.Runtime.EntryTrigger()]
		public void In()
		{
			// Constant true; the else-if therefore always holds when the first check does not.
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
				// Not reached on the error path, which leaves rendererOut with its earlier value.
				rendererOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).renderer;
				ActivateTrigger();
			}
		}
	}

}
