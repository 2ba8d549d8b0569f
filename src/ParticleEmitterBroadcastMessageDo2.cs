/*
 * Wraps the one-argument ParticleEmitter.BroadcastMessage as a visual logic block. In casts
 * methodNameIn to String, broadcasts that method name from the emitter, echoes the name to
 * methodNameOut and places the emitter in result. Input that is not a ParticleEmitter sets
 * errorMessage and fires Error without calling anything.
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

Output parameters:
 - methodName (String)
")]
	[Obsolete]
    public class ParticleEmitterBroadcastMessageDo2: LogicBlock {
        public Variable ParticleEmitterIn; 
        public Variable errorMessage; 
        public Variable methodNameIn; 
        public Variable methodNameOut; 
        public Variable result; 

        public ParticleEmitterBroadcastMessageDo2() {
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
                        // With no options argument, Unity uses its default SendMessageOptions,
                        // which requires a receiver. No parameter is passed to the invoked
                        // methods.
                        _ParticleEmitterIn.BroadcastMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = _ParticleEmitterIn;
            ActivateTrigger();
        }
    }
}
