/*
 * Reads the Color32 color of a ParticleSystem.Particle: In unboxes ParticleIn, copies color into
 * colorOut, then fires the default trigger followed by the custom triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region color Get
		[VisualLogicBlock("color", "UnityEngine/Particle", ParentName = "Particle Get")]
			[VisualLogicBlockDescription("Return color (Color32) property of Particle")]
	public class ParticlecolorGet: LogicBlock
	{
		public Variable ParticleIn;

		public Variable colorOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

			[EntryTrigger]
			public void In()
		{
			// A null or differently typed ParticleIn value makes this unboxing throw, since no
			// Error path exists.
			var instance = (UnityEngine.ParticleSystem.Particle)ParticleIn.Value;
			colorOut.Value = instance.color;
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
