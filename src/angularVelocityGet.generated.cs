/*
 * Reads the angularVelocity float of a ParticleSystem.Particle: In unboxes the particle from
 * ParticleIn, copies the value into angularvelocityOut, then fires the default trigger and the
 * custom triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region angularVelocity Get
		[VisualLogicBlock("angularVelocity", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return angularVelocity (Single) property of Particle")]
	public class ParticleangularVelocityGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable angularvelocityOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// Unboxing throws for a null or non-Particle value, and no Error output exists to
			// catch it.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			angularvelocityOut.Value = instance.angularVelocity;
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
