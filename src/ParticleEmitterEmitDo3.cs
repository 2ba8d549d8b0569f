/*
 * Exposes ParticleEmitter.Emit as a visual logic block, with explicit position, velocity, size,
 * energy, color, rotation and angular velocity. Each parameter has an In variable that the In
 * entry reads and an Out variable that receives the same value afterwards, so later blocks can
 * read the inputs from the outputs. A missing emitter writes errorMessage and fires Error.
 * Otherwise the emitter is stored in result and ActivateTrigger is called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName = "ParticleEmitter Do")]
	[VisualLogicBlockDescription ("ParticleEmitter.Emit()\r\n\r\nInput parameters:\r\n - ParticleEmitter Instance (ParticleEmitter)\r\n - pos (Vector3)\r\n - velocity (Vector3)\r\n - size (Single)\r\n - energy (Single)\r\n - color (Color)\r\n - rotation (Single)\r\n - angularVelocity (Single)\r\n\r\nOutput parameters:\r\n - pos (Vector3)\r\n - velocity (Vector3)\r\n - size (Single)\r\n - energy (Single)\r\n - color (Color)\r\n - rotation (Single)\r\n - angularVelocity (Single)\r\n")]
	public class ParticleEmitterEmitDo3 : LogicBlock
	{
		public Variable ParticleEmitterIn;
		public Variable errorMessage;
		public Variable posIn;
		public Variable posOut;
		public Variable velocityIn;
		public Variable velocityOut;
		public Variable sizeIn;
		public Variable sizeOut;
		public Variable energyIn;
		public Variable energyOut;
		public Variable colorIn;
		public Variable colorOut;
		public Variable rotationIn;
		public Variable rotationOut;
		public Variable angularVelocityIn;
		public Variable angularVelocityOut;
		public Variable result;

		public ParticleEmitterEmitDo3 ()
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
			// The as cast gives null both when the variable is empty and when it holds another
			// type, so both cases reach the Error branch instead of throwing.
			ParticleEmitter ParticleEmitter = (ParticleEmitterIn.Value) as ParticleEmitter;

			if (ParticleEmitter == null) {
				errorMessage.Value = "ParticleEmitter Instance is NULL";
				ActivateTrigger ("Error");
				return;
			} //if

			// Each input is unboxed to its exact parameter type. A value of the wrong type throws
			// here, before any Out variable is written.
			ParticleEmitter.Emit ((Vector3)posIn.Value, (Vector3)velocityIn.Value, (System.Single)sizeIn.Value, (System.Single)energyIn.Value, (Color)colorIn.Value, (System.Single)rotationIn.Value, (System.Single)angularVelocityIn.Value);
			posOut.Value = posIn.Value;
			velocityOut.Value = velocityIn.Value;
			sizeOut.Value = sizeIn.Value;
			energyOut.Value = energyIn.Value;
			colorOut.Value = colorIn.Value;
			rotationOut.Value = rotationIn.Value;
			angularVelocityOut.Value = angularVelocityIn.Value;

			// result carries the emitter itself, not anything returned by Emit.
			result.Value = ParticleEmitter ;
			ActivateTrigger ();
		} //in


	} //class
} //namespace
