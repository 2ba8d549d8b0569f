/*
 * Wraps the single-argument ParticleAnimator.SendMessage as a visual logic block. With a valid
 * instance, it calls methodName with no argument on the MonoBehaviours of its GameObject. It then
 * copies the name to methodNameOut, puts the instance in result and fires the parameterless
 * trigger. Otherwise it writes errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.SendMessage()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorSendMessageDo2 : LogicBlock
	{
	    public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		    // Null and values of other types both become null through the as cast and take the
		    // error path.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      instance.SendMessage( (String)methodNameIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			// The call returns nothing, so result is set to the instance that received the
			// message.
			result.Value = instance;
		
			ActivateTrigger();
		}
	}
}
