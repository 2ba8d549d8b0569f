/*
 * Exposes ParticleAnimator.GetComponentInChildren(Type) as a visual logic block. In() checks that
 * ParticleAnimatorIn holds an instance, and if not it fires "Error" with a message. Otherwise it
 * stores the first matching component in result, copies the type to tOut and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.GetComponentInChildren()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorGetComponentInChildrenDo : LogicBlock
	{
	    public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    // The as cast maps null and values of other types to null, so both go to the error
		    // path.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // Unity looks at the instance's own GameObject and then its children, returning the first
      // match, or null when there is none.
      result.Value = instance.GetComponentInChildren( (Type)tIn.Value );
			
			tOut.Value = tIn.Value;
		
			ActivateTrigger();
		}
	}
}
