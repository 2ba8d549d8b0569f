/*
 * Exposes ParticleAnimator.GetComponent(Type) as a visual logic block. In() takes the instance
 * from ParticleAnimatorIn. If it is missing, it reports that through errorMessage and the "Error"
 * trigger. Otherwise it stores the component found in result, copies the requested type to typeOut
 * and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.GetComponent()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorGetComponentDo : LogicBlock
	{
	    public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    // The as cast turns both null and a value of another type into null, so either case
		    // takes the error branch instead of throwing.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      result.Value = instance.GetComponent( (Type)typeIn.Value );
			
			// The outputs are written before the trigger fires, so they already hold this call's
			// values when it does.
			typeOut.Value = typeIn.Value;
		
			ActivateTrigger();
		}
	}
}
