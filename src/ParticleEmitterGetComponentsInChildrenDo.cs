/*
 * Wraps GetComponentsInChildren by Type on a ParticleEmitter as an obsolete visual logic block. A
 * null or non-emitter input writes errorMessage and fires Error. Otherwise In stores the matches
 * in result, copies t to tOut and calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescription ("ParticleEmitter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class ParticleEmitterGetComponentsInChildrenDo : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public ParticleEmitterGetComponentsInChildrenDo ()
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

			// This overload searches the emitter's GameObject and its active children, skipping
			// inactive ones, and the matches go to result as a Component array.
			result.Value = ParticleEmitter.GetComponentsInChildren ((Type)tIn.Value);
			tOut.Value = tIn.Value;

			ActivateTrigger ();
		} //in


	} //class
} //namespace
