/*
 * Wraps ParticleEmitter.SendMessage with a method name and SendMessageOptions as a visual logic
 * block. In reads the emitter, name and options from Variable fields and sends the message to the
 * emitter's game object. It then echoes name and options to outputs and stores the emitter in
 * result. Input that is not a ParticleEmitter sets errorMessage and fires Error, skipping the
 * call.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
    public class ParticleEmitterSendMessageDo3: LogicBlock {
        public Variable ParticleEmitterIn; 
        public Variable errorMessage; 
        public Variable methodNameIn; 
        public Variable methodNameOut; 
        public Variable optionsIn; 
        public Variable optionsOut; 
        public Variable result; 

        public ParticleEmitterSendMessageDo3() {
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
                        // With SendMessageOptions.RequireReceiver, Unity logs an error when no
                        // script has the method. optionsIn must unbox as Int32 before the
                        // conversion.
                        _ParticleEmitterIn.SendMessage((System.String)methodNameIn.Value, (SendMessageOptions)(System.Int32)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = _ParticleEmitterIn;
            ActivateTrigger();
        }
    }
}
