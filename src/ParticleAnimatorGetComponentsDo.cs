/*
 * Exposes ParticleAnimator.GetComponents(Type) as a visual logic block that returns every matching
 * component on the instance's GameObject. A missing instance sends control to "Error" with a
 * message. Otherwise the array goes to result, the type is copied to typeOut, and the
 * parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.GetComponents()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorGetComponentsDo : LogicBlock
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
		    // The as cast yields null for both a null value and a value of another type, so the
		    // check below catches both.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // result receives a Component array. When nothing matches, Unity gives an empty array rather
      // than null, so later blocks see zero elements.
      result.Value = instance.GetComponents( (Type)typeIn.Value );
			
			typeOut.Value = typeIn.Value;
		
			ActivateTrigger();
		}
	}
}
