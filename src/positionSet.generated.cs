/*
 * Sets position on a ParticleSystem.Particle. In unboxes ParticleIn into a local copy, assigns the
 * Vector3 from positionIn, writes the copy to ParticleOut and fires both kinds of trigger.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region position Set
		[VisualLogicBlock("position", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets position (Vector3) property of Particle")]
	public class ParticlepositionSet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable positionIn;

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
			// A boxed Vector2 in positionIn throws InvalidCastException because unboxing needs an
			// exact Vector3; only ParticleOut sees the new position.
			instance.position = (UnityEngine.Vector3) positionIn.Value;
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
