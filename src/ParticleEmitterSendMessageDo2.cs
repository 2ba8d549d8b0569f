/*
 * Wraps the one-argument ParticleEmitter.SendMessage as a visual logic block. In casts
 * methodNameIn to String and sends that method call to the emitter's own game object. It then
 * echoes the name to methodNameOut and passes the emitter on through result. A value that is not a
 * ParticleEmitter sets errorMessage and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.SendMessage()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
    public class ParticleEmitterSendMessageDo2: LogicBlock {
        public Variable ParticleEmitterIn; 
        public Variable errorMessage; 
        public Variable methodNameIn; 
        public Variable methodNameOut; 
        public Variable result; 

        public ParticleEmitterSendMessageDo2() {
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
                        // Unlike BroadcastMessage, this targets only the emitter's game object,
                        // not its children. No parameter is passed.
                        _ParticleEmitterIn.SendMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = _ParticleEmitterIn;
            ActivateTrigger();
        }
    }
}
