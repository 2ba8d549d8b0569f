/*
 * Exposes ParticleAnimator.GetComponentsInChildren(Type) as a visual logic block. After checking
 * that ParticleAnimatorIn holds an instance, it collects the matching components into result,
 * copies the type to tOut and fires the parameterless trigger. A missing instance instead sets
 * errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.GetComponentsInChildren()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorGetComponentsInChildrenDo : LogicBlock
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
		    // Null and values of other types both become null through the as cast and end in the
		    // error branch.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // This overload searches the instance's GameObject and its descendants but leaves out
      // inactive objects. When nothing matches, the result is an empty array.
      result.Value = instance.GetComponentsInChildren( (Type)tIn.Value );
			
			tOut.Value = tIn.Value;
		
			ActivateTrigger();
		}
	}
}
