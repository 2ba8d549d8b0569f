/*
 * Reads the Vector3 velocity of a ParticleSystem.Particle: In unboxes ParticleIn, copies velocity
 * into velocityOut, then fires the default trigger followed by the custom triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region velocity Get
		[VisualLogicBlock("velocity", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return velocity (Vector3) property of Particle")]
	public class ParticlevelocityGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable velocityOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// A null or differently typed ParticleIn makes this unboxing throw, with no Error
			// output to route to.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			velocityOut.Value = instance.velocity;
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
