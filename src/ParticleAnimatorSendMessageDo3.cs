/*
 * Wraps ParticleAnimator.SendMessage(methodName, options) as a visual logic block. With a valid
 * instance, it calls methodName with no argument on the MonoBehaviours of its GameObject, and
 * options decides whether a missing receiver is reported. It then copies both inputs to their
 * outputs, stores the instance in result and fires the parameterless trigger. A missing instance
 * instead writes errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.SendMessage()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorSendMessageDo3 : LogicBlock
	{
	    public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    // The as cast yields null for a null value and for a value of another type, so both go
		    // to the error branch.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // optionsIn.Value must hold a boxed SendMessageOptions. A null value throws during unboxing,
      // before any message is sent.
      instance.SendMessage( (String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result is the instance itself, since this SendMessage overload returns nothing.
			result.Value = instance;
		
			ActivateTrigger();
		}
	}
}
