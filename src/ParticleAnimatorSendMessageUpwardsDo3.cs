/*
 * Wraps ParticleAnimator.SendMessageUpwards(methodName, options) as a visual logic block. With a
 * valid instance, it calls methodName with no argument on the MonoBehaviours of its GameObject and
 * each ancestor, and options decides whether a missing receiver is reported. Both inputs are then
 * copied to their outputs, result receives the instance, and the parameterless trigger fires. A
 * missing instance sends control to "Error" with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.SendMessageUpwards()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorSendMessageUpwardsDo3 : LogicBlock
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
		    // Both null and a value of another type become null through the as cast, so the check
		    // below catches them.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // Unboxing optionsIn.Value requires a boxed SendMessageOptions. A null value throws here,
      // before any receiver is called and before any output is written.
      instance.SendMessageUpwards( (String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result holds the instance itself, because this overload returns nothing.
			result.Value = instance;
		
			ActivateTrigger();
		}
	}
}
