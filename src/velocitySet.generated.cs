/*
 * Sets velocity on a ParticleSystem.Particle. In unboxes ParticleIn into a local copy, assigns the
 * Vector3 from velocityIn, writes the copy to ParticleOut and fires both kinds of trigger.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region velocity Set
		[VisualLogicBlock("velocity", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets velocity (Vector3) property of Particle")]
	public class ParticlevelocitySet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable velocityIn;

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
			// Unboxing needs an exact Vector3, so a boxed Vector2 throws InvalidCastException; the
			// new velocity reaches only ParticleOut, not ParticleIn.
			instance.velocity = (UnityEngine.Vector3) velocityIn.Value;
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
