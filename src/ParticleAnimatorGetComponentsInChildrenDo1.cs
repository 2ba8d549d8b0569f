/*
 * Exposes the GetComponentsInChildren overload that takes an includeInactive flag, as a visual
 * logic block. In() checks for an instance and fires "Error" with a message if there is none.
 * Otherwise it searches with the given type and flag, stores the array in result, copies both
 * inputs to their outputs and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.GetComponentsInChildren()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorGetComponentsInChildrenDo1 : LogicBlock
	{
	    public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    // The as cast makes null and values of other types both null, so they take the error
		    // branch.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // The flag is unboxed from includeInactiveIn. A null value there throws
      // NullReferenceException after the instance check has passed, so no trigger fires. When the
      // flag is true, inactive descendants are searched too.
      result.Value = instance.GetComponentsInChildren( (Type)tIn.Value, (Boolean)includeInactiveIn.Value );
			
			tOut.Value = tIn.Value;
			// Both inputs are copied only after the lookup returns, so a throwing call leaves the
			// previous output values in place.
			includeInactiveOut.Value = includeInactiveIn.Value;
		
			ActivateTrigger();
		}
	}
}
