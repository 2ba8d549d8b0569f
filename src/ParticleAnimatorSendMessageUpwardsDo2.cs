/*
 * Wraps the single-argument ParticleAnimator.SendMessageUpwards as a visual logic block. With a
 * valid instance, it calls methodName with no argument on the MonoBehaviours of its GameObject and
 * of every ancestor. It then copies the name to methodNameOut, sets result to the instance and
 * fires the parameterless trigger. A missing instance writes errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.SendMessageUpwards()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorSendMessageUpwardsDo2 : LogicBlock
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
		    // The as cast turns null and values of other types into null, so both take the error
		    // path.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      instance.SendMessageUpwards( (String)methodNameIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			// The call returns nothing, so result is set to the instance that started the upward
			// message.
			result.Value = instance;
		
			ActivateTrigger();
		}
	}
}
