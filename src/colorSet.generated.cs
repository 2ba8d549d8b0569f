/*
 * Sets the color of a ParticleSystem.Particle. In unboxes ParticleIn into a local copy, assigns
 * the Color32 from colorIn, writes the copy to ParticleOut, then fires the default and custom
 * triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Properties
	#region color Set
		[VisualLogicBlock("color", "UnityEngine/Particle", ParentName = "Particle Set")]
			[VisualLogicBlockDescription("Sets color (Color32) property of Particle")]
	public class ParticlecolorSet: LogicBlock
	{
		public Variable ParticleIn;
		public Variable colorIn;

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
			// Unboxing needs an exact Color32, so a boxed UnityEngine.Color in colorIn throws
			// InvalidCastException; the change lives only in this copy.
			instance.color = (UnityEngine.Color32) colorIn.Value;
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
