/*
 * Wraps ParticleAnimator.SendMessage(methodName, value, options) as a visual logic block. After
 * the instance check, it calls the method named methodName on every MonoBehaviour of the
 * instance's GameObject, passing value, and options decides whether a missing receiver is
 * reported. SendMessage returns nothing, so result is filled with the instance itself. The three
 * inputs are copied to their outputs before the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.SendMessage()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorSendMessageDo : LogicBlock
	{
	    public Variable ParticleAnimatorIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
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
		    // The as cast turns null and values of other types into null, so both end in the error
		    // branch rather than throwing.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // optionsIn.Value is unboxed to SendMessageOptions, so a null value throws here before any
      // message is sent and before any output is written.
      instance.SendMessage( (String)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result holds the same instance that was read in, so a later block can keep working
			// on it.
			result.Value = instance;
		
			ActivateTrigger();
		}
	}
}
