/*
 * Sets ParticleRenderer.maxParticleSize as a visual logic block. In casts the input to
 * ParticleRenderer, assigns maxParticleSizeIn to the property, outputs the same renderer through
 * ParticleRendererOut and activates the unnamed trigger. Input that is not a ParticleRenderer sets
 * errorMessage and fires Error, leaving the property and output unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets maxParticleSize (Single) property of ParticleRenderer")]
    [VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set" )]
    public class ParticleRenderermaxParticleSizeSet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable maxParticleSizeIn;	// Type: System.Single;
        public Variable ParticleRendererOut;
        public Variable errorMessage;


        public ParticleRenderermaxParticleSizeSet(){
        }


        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In(){
            bool b = true;
            ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as ParticleRenderer;
            bool c = (ParticleRenderer != null);
            if(!c){
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
            }else if(c == b){
                // maxParticleSizeIn must hold a boxed Single because the cast unboxes. A boxed int
                // such as 1 throws InvalidCastException here.
                ParticleRenderer.maxParticleSize = (float)maxParticleSizeIn.Value;
                ParticleRendererOut.Value = ParticleRenderer;
                ActivateTrigger();
            }
        }
    }
}
