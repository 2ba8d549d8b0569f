/*
 * Wraps Unity's ParticleEmitter.BroadcastMessage with a parameter and SendMessageOptions as a
 * visual logic block. In takes the emitter, method name, parameter and options from Variable
 * fields and makes the call. It then copies the three arguments to their output Variables and
 * passes the emitter on through result. When the instance input is not a ParticleEmitter,
 * errorMessage is set and Error fires with no call made.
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]		
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    public class ParticleEmitterBroadcastMessageDo: LogicBlock {
        public Variable ParticleEmitterIn; 
        public Variable errorMessage; 
        public Variable methodNameIn; 
        public Variable methodNameOut; 
        public Variable parameterIn; 
        public Variable parameterOut; 
        public Variable optionsIn; 
        public Variable optionsOut; 
        public Variable result; 

        public ParticleEmitterBroadcastMessageDo() {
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
                        // The named method runs on the scripts of the emitter's game object and
                        // its children. optionsIn is unboxed as Int32 before it becomes
                        // SendMessageOptions, so it needs a boxed int.
                        _ParticleEmitterIn.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)(System.Int32)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = _ParticleEmitterIn;
            ActivateTrigger();
        }
    }
}
