/*
 * Reads the lifetime float of a ParticleSystem.Particle: In unboxes the particle from ParticleIn,
 * copies lifetime into lifetimeOut, then fires the default trigger and the custom triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region lifetime Get
		[VisualLogicBlock("lifetime", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return lifetime (Single) property of Particle")]
	public class ParticlelifetimeGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable lifetimeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// Throws when ParticleIn is null or holds another type, as the block registers no
			// Error output.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			lifetimeOut.Value = instance.lifetime;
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
