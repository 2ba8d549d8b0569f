/*
 * Reads ParticleRenderer.lengthScale as a visual logic block. In casts the input to
 * ParticleRenderer, copies the float into lengthscaleOut and activates the unnamed trigger. Any
 * input that is not a ParticleRenderer, null included, sets errorMessage and fires Error instead,
 * leaving lengthscaleOut untouched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return lengthScale (Single) property of ParticleRenderer")]	
    [VisualLogicBlock("lengthScale", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get" )]
    public class ParticleRendererlengthScaleGet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable lengthscaleOut;
        public Variable errorMessage;

        
        public ParticleRendererlengthScaleGet(){
        }

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In(){
            bool b = true;
            ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as ParticleRenderer;
            // c drives both branches. Since b is always true, the else-if matches exactly when c
            // is true.
            bool c = (ParticleRenderer != null);
            if(!c){
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
            }else if(c == b){
                lengthscaleOut.Value = ParticleRenderer.lengthScale;
                ActivateTrigger();
            }
            
                        
        }
    }
}
