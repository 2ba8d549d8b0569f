/*
 * Exposes the string overload of ParticleAnimator.GetComponent as a visual logic block, with the
 * component type given by name. A missing instance sets errorMessage and fires "Error". Otherwise
 * the lookup result goes to result, the name is copied to typeOut, and the parameterless trigger
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.GetComponent()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorGetComponentDo1 : LogicBlock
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
		    // A null value and a value that is not a ParticleAnimator both become null here and
		    // are handled by the error branch below.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // When no component matches the name, Unity returns null. result then holds null, but the
      // block still leaves through the normal trigger, not "Error".
      result.Value = instance.GetComponent( (String)typeIn.Value );
			
			typeOut.Value = typeIn.Value;
		
			ActivateTrigger();
		}
	}
}
