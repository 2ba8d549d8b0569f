/*
 * Wraps GetComponentInChildren by Type on a ParticleEmitter as an obsolete visual logic block. In
 * rejects a null or non-emitter input by writing errorMessage and firing Error. Otherwise it
 * stores the first match in result, copies t to tOut and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescription ("ParticleEmitter.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class ParticleEmitterGetComponentInChildrenDo : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public ParticleEmitterGetComponentInChildrenDo ()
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

			// GetComponentInChildren checks the emitter's own GameObject before its children. The
			// first match found, or null when there is none, goes to result.
			result.Value = ParticleEmitter.GetComponentInChildren ((Type)tIn.Value);
			tOut.Value = tIn.Value;

			ActivateTrigger ();
		} //in


	} //class
} //namespace
