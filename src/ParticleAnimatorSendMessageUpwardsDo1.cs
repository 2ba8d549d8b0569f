/*
 * Wraps the two-argument ParticleAnimator.SendMessageUpwards as a visual logic block. With a valid
 * instance, it calls methodName with value on the MonoBehaviours of its GameObject and all
 * ancestors, using Unity's default options. It then copies both inputs to their outputs, sets
 * result to the instance and fires the parameterless trigger. A missing instance sends control to
 * "Error" with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.SendMessageUpwards()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorSendMessageUpwardsDo1 : LogicBlock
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
		    // Null and values of other types both become null through the as cast and are handled
		    // by the error branch.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // The message goes to this GameObject first and then to each parent up to the root of the
      // hierarchy.
      instance.SendMessageUpwards( (String)methodNameIn.Value, (object)valueIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// result holds the instance itself, because SendMessageUpwards has no return value.
			result.Value = instance;
		
			ActivateTrigger();
		}
	}
}
