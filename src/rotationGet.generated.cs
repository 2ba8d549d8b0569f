/*
 * Reads the rotation float of a ParticleSystem.Particle: In unboxes the particle from ParticleIn,
 * copies rotation into rotationOut, then fires the default trigger followed by the custom
 * triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region rotation Get
		[VisualLogicBlock("rotation", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return rotation (Single) property of Particle")]
	public class ParticlerotationGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable rotationOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// A null or non-Particle value makes this unboxing throw, and the block has no Error
			// output.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			rotationOut.Value = instance.rotation;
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
