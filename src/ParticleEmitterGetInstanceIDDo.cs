/*
 * Wraps ParticleEmitter.GetInstanceID as a visual logic block. In casts the instance input to
 * ParticleEmitter and, on success, stores the Int32 instance ID in result and activates the
 * trigger with no name. Any input that is not a ParticleEmitter, null included, sets errorMessage
 * and fires Error, leaving result unchanged. The Obsolete attribute makes the compiler warn
 * wherever code references this type.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.GetInstanceID()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
	[Obsolete]
    public class ParticleEmitterGetInstanceIDDo: LogicBlock {
        public Variable ParticleEmitterIn; 
        public Variable errorMessage; 
        public Variable result; 

        public ParticleEmitterGetInstanceIDDo() {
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
                        result.Value = _ParticleEmitterIn.GetInstanceID();
            ActivateTrigger();
        }
    }
}
