/*
 * Sets angularVelocity on a ParticleSystem.Particle and passes the changed particle on. In unboxes
 * ParticleIn, assigns the float from angularVelocityIn, stores the result in ParticleOut and fires
 * both kinds of trigger.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region angularVelocity Set
		[VisualLogicBlock("angularVelocity", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets angularVelocity (Single) property of Particle")]
	public class ParticleangularVelocitySet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable angularVelocityIn;

		public Variable ParticleOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			// Particle is a struct, so unboxing made a copy; ParticleIn keeps the old value and
			// only ParticleOut carries the change.
			instance.angularVelocity = (System.Single) angularVelocityIn.Value;
			ParticleOut.Value = instance;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion
#endregion // Properties
}
