/*
 * Wraps ParticleAnimator.SendMessageUpwards(methodName, value, options) as a visual logic block.
 * With a valid instance, it calls methodName with value on every MonoBehaviour of the instance's
 * GameObject and of each of its ancestors, and options decides whether a missing receiver is
 * reported. The inputs are copied to their outputs, result gets the instance, and the
 * parameterless trigger fires. A missing instance sets errorMessage and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.SendMessageUpwards()" + "\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete()]
	public class ParticleAnimatorSendMessageUpwardsDo : LogicBlock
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
		    // The as cast makes null and values of other types both null, so neither throws here
		    // and both reach the error branch.
		    ParticleAnimator instance = ParticleAnimatorIn.Value as ParticleAnimator;
		    if (instance == null)
		    {
		        errorMessage.Value = @"ParticleAnimator Instance is NULL";
                ActivateTrigger("Error");
                return;
		    }

      // optionsIn.Value is unboxed to SendMessageOptions, so a null value throws before the
      // message travels up the hierarchy and before any output is written.
      instance.SendMessageUpwards( (String)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value );
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The call returns nothing, so result passes the instance itself on to later blocks.
			result.Value = instance;
		
			ActivateTrigger();
		}
	}
}
