/*
 * Forwards a SendMessageUpwards call that takes only a method name from a ParticleEmitter to the
 * logic graph. A null or non-emitter input writes errorMessage and fires Error. Otherwise In sends
 * the message, copies the name to methodNameOut, stores the emitter in result and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescription ("ParticleEmitter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class ParticleEmitterSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;

		public ParticleEmitterSendMessageUpwardsDo2 ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{
			ParticleEmitter ParticleEmitter = (ParticleEmitterIn.Value) as ParticleEmitter;

			if (ParticleEmitter == null) {
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			} //if

			// Only the method name is passed, so the receiving method gets no argument and the
			// default options apply.
			ParticleEmitter.SendMessageUpwards ((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;

			result.Value = ParticleEmitter ;
			ActivateTrigger ();
		} //in


	} //class
} //namespace
