/*
 * Sets startLifetime on a ParticleSystem.Particle. In unboxes ParticleIn into a local copy,
 * assigns the float from startLifetimeIn, stores the copy in ParticleOut and fires both kinds of
 * trigger.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region startLifetime Set
		[VisualLogicBlock("startLifetime", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets startLifetime (Single) property of Particle")]
	public class ParticlestartLifetimeSet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable startLifetimeIn;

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
			// Unboxing needs an exact float, so a boxed int such as 5 throws InvalidCastException;
			// ParticleIn keeps its old value since only the copy changes.
			instance.startLifetime = (System.Single) startLifetimeIn.Value;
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
