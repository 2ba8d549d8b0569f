/*
 * Wraps ParticleEmitter.CompareTag as an obsolete visual logic block. In reads the emitter and tag
 * from bound variables, stores the boolean comparison in result, copies the tag to tagOut, and
 * then branches on that result. Unlike the other ParticleEmitter blocks it registers TRUE and
 * FALSE rather than Exit and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescription ("ParticleEmitter.CompareTag()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class ParticleEmitterCompareTagDo : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;

		public ParticleEmitterCompareTagDo ()
		{
		}

		/// <summary>
		/// Registers the TRUE and FALSE output triggers that In chooses between.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger()]
		public void In ()
		{
			ParticleEmitter script = (ParticleEmitter)ParticleEmitterIn.Value;

			result.Value = script.CompareTag ((System.String)tagIn.Value);
			tagOut.Value = tagIn.Value;

			// result was set from CompareTag just above, so unboxing it as Boolean reads that
			// comparison. A tag that does not match takes the FALSE output, and a match calls
			// ActivateTrigger with no name.
			if ((Boolean)result.Value) {
				ActivateTrigger ();
			}
			else {
				ActivateTrigger ("FALSE");
			}
		} //in


	} //class
} //namespace
