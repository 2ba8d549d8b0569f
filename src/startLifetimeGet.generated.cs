/*
 * Reads the startLifetime float of a ParticleSystem.Particle: In unboxes the particle from
 * ParticleIn, copies startLifetime into startlifetimeOut, then fires the default trigger and the
 * custom triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region startLifetime Get
		[VisualLogicBlock("startLifetime", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return startLifetime (Single) property of Particle")]
	public class ParticlestartLifetimeGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable startlifetimeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// Unboxing throws for a null or non-Particle value, and the block registers no Error
			// output.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			startlifetimeOut.Value = instance.startLifetime;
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
