/*
 * Wraps the two-argument ParticleAnimator.SendMessage as a visual logic block. After checking that
 * ParticleAnimatorIn holds an instance, it calls methodName with value on the GameObject's
 * MonoBehaviours using Unity's default options. It then copies both inputs to their outputs, puts
 * the instance in result and fires the parameterless trigger. A missing instance sets errorMessage
 * and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.SendMessage()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorSendMessageDo1 : LogicBlock
	{
	    public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    // The as cast maps null and values of other types to null, so both reach the error
		    // branch.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      instance.SendMessage( (String)methodNameIn.Value, (object)valueIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// SendMessage has no return value, so result carries the instance itself on to later
			// blocks.
			result.Value = instance;
		
			ActivateTrigger();
		}
	}
}
