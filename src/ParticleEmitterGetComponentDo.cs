/*
 * Looks up a component by Type on a ParticleEmitter's GameObject for the visual logic graph. A
 * null or non-emitter input writes errorMessage and fires Error. Otherwise In stores the lookup in
 * result, copies the type to typeOut and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescription ("ParticleEmitter.GetComponent()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	public class ParticleEmitterGetComponentDo : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public ParticleEmitterGetComponentDo ()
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

			// GetComponent returns null when the GameObject has no component of that type, and
			// that null is stored in result unchanged; the unnamed trigger still fires.
			result.Value = ParticleEmitter.GetComponent ((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;

			ActivateTrigger ();
		} //in


	} //class
} //namespace
