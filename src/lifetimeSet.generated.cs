/*
 * Sets lifetime on a ParticleSystem.Particle. In unboxes ParticleIn, assigns the float from
 * lifetimeIn, writes the changed particle to ParticleOut and fires the default and custom
 * triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region lifetime Set
		[VisualLogicBlock("lifetime", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets lifetime (Single) property of Particle")]
	public class ParticlelifetimeSet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable lifetimeIn;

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
			// Unboxing wants an exact float, so a boxed double such as 2.0 throws
			// InvalidCastException; the particle is a struct copy, so ParticleIn itself is left
			// unchanged.
			instance.lifetime = (System.Single) lifetimeIn.Value;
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
