/*
 * Wraps the GetComponentsInChildren overload that takes an includeInactive flag, as an obsolete
 * visual logic block. A null or non-emitter input writes errorMessage and fires Error. Otherwise
 * In stores the matching components in result, copies both inputs to their Out variables and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
	[VisualLogicBlockDescription ("ParticleEmitter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class ParticleEmitterGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;

		public ParticleEmitterGetComponentsInChildrenDo1 ()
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

			// includeInactiveIn must hold a Boolean. When it is true, components on inactive
			// children are collected as well.
			result.Value = ParticleEmitter.GetComponentsInChildren ((Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both inputs are copied only after the lookup has run, so on the Error path neither
			// Out variable is written.
			includeInactiveOut.Value = includeInactiveIn.Value;

			ActivateTrigger ();
		} //in


	} //class
} //namespace
