/*
 * Reads the UInt32 randomSeed of a ParticleSystem.Particle: In unboxes the particle from
 * ParticleIn, copies randomSeed into randomseedOut, then fires the default trigger and the custom
 * triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region randomSeed Get
		[VisualLogicBlock("randomSeed", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return randomSeed (UInt32) property of Particle")]
	public class ParticlerandomSeedGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable randomseedOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// Unboxing throws for a null or differently typed ParticleIn, since no Error output is
			// registered.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			randomseedOut.Value = instance.randomSeed;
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
