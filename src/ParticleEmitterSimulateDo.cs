/*
 * Advances a ParticleEmitter's simulation from the logic graph by a given time step. A null or
 * non-emitter input writes errorMessage and fires Error. Otherwise In runs Simulate, copies
 * deltaTime to deltaTimeOut, stores the emitter in result and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Simulate", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Do")]
	[VisualLogicBlockDescription ("ParticleEmitter.Simulate()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - deltaTime (Single)\r\n\r\nOutput parameters:\r\n - deltaTime (Single)\r\n")]
	public class ParticleEmitterSimulateDo : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable deltaTimeIn;
		public Variable deltaTimeOut;
		public Variable result;

		public ParticleEmitterSimulateDo ()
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

			// deltaTimeIn must hold a Single, which is unboxed exactly. The emitter's simulation
			// is advanced by that many seconds.
			ParticleEmitter.Simulate ((System.Single)deltaTimeIn.Value);
			deltaTimeOut.Value = deltaTimeIn.Value;

			result.Value = ParticleEmitter ;
			ActivateTrigger ();
		} //in


	} //class
} //namespace
