/*
 * Reads the Vector3 position of a ParticleSystem.Particle: In unboxes ParticleIn, copies position
 * into positionOut, then fires the default trigger followed by the custom triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region position Get
		[VisualLogicBlock("position", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return position (Vector3) property of Particle")]
	public class ParticlepositionGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable positionOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// A null or non-Particle value makes this unboxing throw, with no Error output to
			// route to.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			positionOut.Value = instance.position;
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
