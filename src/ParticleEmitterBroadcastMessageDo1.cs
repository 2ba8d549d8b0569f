/*
 * Wraps the two-argument ParticleEmitter.BroadcastMessage, without options, as a visual logic
 * block. In calls it with the method name and parameter taken from Variable fields, echoes both to
 * output Variables and puts the emitter in result. A value that is not a ParticleEmitter, null
 * included, sets errorMessage and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.BroadcastMessage()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
    public class ParticleEmitterBroadcastMessageDo1: LogicBlock {
        public Variable ParticleEmitterIn; 
        public Variable errorMessage; 
        public Variable methodNameIn; 
        public Variable methodNameOut; 
        public Variable parameterIn; 
        public Variable parameterOut; 
        public Variable result; 

        public ParticleEmitterBroadcastMessageDo1() {
        }

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            ParticleEmitter _ParticleEmitterIn = ParticleEmitterIn.Value as ParticleEmitter;
            if (_ParticleEmitterIn == null) {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                        // Outputs are written only after BroadcastMessage returns, so if the call
                        // throws they keep their earlier values. The method name is cast directly
                        // to String.
                        _ParticleEmitterIn.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = _ParticleEmitterIn;
            ActivateTrigger();
        }
    }
}
