/*
 * Reads ParticleRenderer.maxParticleSize as a visual logic block. In casts the input to
 * ParticleRenderer, copies the float into maxparticlesizeOut and activates the unnamed trigger.
 * Input that is not a ParticleRenderer, null included, sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return maxParticleSize (Single) property of ParticleRenderer")]
    [VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get" )]
    public class ParticleRenderermaxParticleSizeGet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable maxparticlesizeOut;
        public Variable errorMessage;

        
        public ParticleRenderermaxParticleSizeGet(){
        }

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In(){
            bool b = true;
            ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as ParticleRenderer;
            // Unity's overloaded null comparison also counts a destroyed renderer as null, sending
            // it to the Error branch instead of reading the property.
            bool c = (ParticleRenderer != null);
            if(!c){
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
            }else if(c == b){
                maxparticlesizeOut.Value = ParticleRenderer.maxParticleSize;
                ActivateTrigger();
            }
            
                        
        }
    }
}
