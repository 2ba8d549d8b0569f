/*
 * Sets randomSeed on a ParticleSystem.Particle. In unboxes ParticleIn, assigns the UInt32 from
 * randomSeedIn, stores the changed copy in ParticleOut and fires the default and custom triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region randomSeed Set
		[VisualLogicBlock("randomSeed", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets randomSeed (UInt32) property of Particle")]
	public class ParticlerandomSeedSet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable randomSeedIn;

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
			// Unboxing needs an exact UInt32, so a boxed int such as 7 throws
			// InvalidCastException; ParticleIn keeps its old seed because the particle is a struct
			// copy.
			instance.randomSeed = (System.UInt32) randomSeedIn.Value;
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
