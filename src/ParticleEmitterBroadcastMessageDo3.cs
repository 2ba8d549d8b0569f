/*
 * Wraps ParticleEmitter.BroadcastMessage with a method name and SendMessageOptions but no
 * parameter, as a visual logic block. In reads the emitter, name and options from Variable fields
 * and broadcasts. It then echoes name and options to their outputs and stores the emitter in
 * result. If the instance input is not a ParticleEmitter, errorMessage is set and Error fires with
 * nothing broadcast.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.BroadcastMessage()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
    public class ParticleEmitterBroadcastMessageDo3: LogicBlock {
        public Variable ParticleEmitterIn; 
        public Variable errorMessage; 
        public Variable methodNameIn; 
        public Variable methodNameOut; 
        public Variable optionsIn; 
        public Variable optionsOut; 
        public Variable result; 

        public ParticleEmitterBroadcastMessageDo3() {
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
                        // optionsIn is unboxed as Int32 and then converted to SendMessageOptions.
                        // optionsOut gets the original boxed value, not the converted enum.
                        _ParticleEmitterIn.BroadcastMessage((System.String)methodNameIn.Value, (SendMessageOptions)(System.Int32)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = _ParticleEmitterIn;
            ActivateTrigger();
        }
    }
}
