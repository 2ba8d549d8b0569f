/*
 * Reads the size float of a ParticleSystem.Particle: In unboxes ParticleIn, copies size into
 * sizeOut, then fires the default trigger followed by the custom triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region size Get
		[VisualLogicBlock("size", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return size (Single) property of Particle")]
	public class ParticlesizeGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable sizeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// Throws when ParticleIn is null or holds another type, as no Error output is
			// registered.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			sizeOut.Value = instance.size;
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
