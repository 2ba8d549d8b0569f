/*
 * Sets size on a ParticleSystem.Particle. In unboxes ParticleIn, assigns the float from sizeIn,
 * writes the changed particle to ParticleOut, then fires the default and custom triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region size Set
		[VisualLogicBlock("size", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets size (Single) property of Particle")]
	public class ParticlesizeSet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable sizeIn;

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
			// This edits a struct copy, so ParticleIn is untouched; a boxed double in sizeIn
			// throws InvalidCastException.
			instance.size = (System.Single) sizeIn.Value;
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
