/*
 * Wraps ParticleAnimator.CompareTag as a visual logic block that branches on the answer. In()
 * reads the instance and tag from its input variables, stores the boolean in result, copies the
 * tag to tagOut, and then fires one of two output paths chosen by that boolean.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.CompareTag()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorCompareTagDo : LogicBlock
	{
	    public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
	
		[EntryTrigger]
		public void In()
		{
		    // The plain cast throws InvalidCastException for a value of another type. A null value
		    // gets through the cast but throws at the CompareTag call, so errorMessage is never
		    // written.
		    ParticleAnimator instance = (ParticleAnimator)ParticleAnimatorIn.Value;

      result.Value = instance.CompareTag( (String)tagIn.Value );
			
			tagOut.Value = tagIn.Value;
		
			// result is read back and unboxed here, so the branch follows the value just stored. A
			// matching tag takes the parameterless trigger, and a mismatch fires "FALSE".
			if( (bool)result.Value )
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
