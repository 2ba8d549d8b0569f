/*
 * Looks up a component by type name on a ParticleEmitter's GameObject for the visual logic graph.
 * A null or non-emitter input writes errorMessage and fires Error. Otherwise In stores the lookup
 * in result, copies the name to typeOut and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescription ("ParticleEmitter.GetComponent()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	public class ParticleEmitterGetComponentDo1 : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public ParticleEmitterGetComponentDo1 ()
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

			// typeIn must hold a String here, not a Type. The string overload of GetComponent
			// returns null when no component has that name.
			result.Value = ParticleEmitter.GetComponent ((System.String)typeIn.Value);
			typeOut.Value = typeIn.Value;

			ActivateTrigger ();
		} //in


	} //class
} //namespace
