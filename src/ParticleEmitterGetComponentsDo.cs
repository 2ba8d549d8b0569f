/*
 * Wraps GetComponents by Type on a ParticleEmitter as an obsolete visual logic block. A null or
 * non-emitter input writes errorMessage and fires Error. Otherwise In stores every matching
 * component in result, copies the type to typeOut and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescription ("ParticleEmitter.GetComponents()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class ParticleEmitterGetComponentsDo : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public ParticleEmitterGetComponentsDo ()
		{
		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{
			ParticleEmitter ParticleEmitter = (ParticleEmitterIn.Value) as ParticleEmitter;

			if (ParticleEmitter == null) {
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			} //if

			// result receives a Component array. When nothing on the GameObject matches,
			// GetComponents returns an empty array rather than null.
			result.Value = ParticleEmitter.GetComponents ((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;

			ActivateTrigger ();
		} //in


	} //class
} //namespace
