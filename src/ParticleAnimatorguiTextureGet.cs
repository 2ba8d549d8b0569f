/*
 * Reads the guiTexture property of a ParticleAnimator from an input Variable into guitextureOut on
 * the In trigger. When the input is empty or holds another type, errorMessage is set and "Error"
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[ VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of ParticleAnimator")]
	[ VisualLogicBlockAttribute("guiTexture", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
	[ System.Obsolete()]
	public class ParticleAnimatorguiTextureGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleAnimatorIn;
		public Obvobex.Elrivik.Runtime.Variable guitextureOut;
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
			// Null for an empty input and for a value that is not a ParticleAnimator alike.
			UnityEngine.ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			System.Boolean hasParticleAnimator = ((particleAnimator) != null);
			if(!(hasParticleAnimator))
			{
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
			}
			else if(hasParticleAnimator == expected)
			{
				// The second cast re-reads ParticleAnimatorIn.Value, whose type the as cast
				// already checked.
				guitextureOut.Value = ((UnityEngine.ParticleAnimator)ParticleAnimatorIn.Value).guiTexture;
				ActivateTrigger();
			}
		}
	}

}
