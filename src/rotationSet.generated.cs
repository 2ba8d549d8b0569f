/*
 * Sets rotation on a ParticleSystem.Particle. In unboxes ParticleIn into a local copy, assigns the
 * float from rotationIn, writes the copy to ParticleOut and fires both kinds of trigger.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region rotation Set
		[VisualLogicBlock("rotation", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets rotation (Single) property of Particle")]
	public class ParticlerotationSet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable rotationIn;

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
			// A boxed double or int in rotationIn throws InvalidCastException because unboxing
			// needs an exact float; downstream blocks see the change only through ParticleOut.
			instance.rotation = (System.Single) rotationIn.Value;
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
