/*
 * Reads ParticleRenderer.velocityScale as a visual logic block. In casts the input to
 * ParticleRenderer, copies the float into velocityscaleOut and activates the unnamed trigger.
 * Input that is not a ParticleRenderer sets errorMessage and fires Error instead.
 * OnInitializeDefaultData registers the Exit and Error triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return velocityScale (Single) property of ParticleRenderer")]
    [VisualLogicBlock("velocityScale", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get" )]
    public class ParticleRenderervelocityScaleGet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable velocityscaleOut;
        public Variable errorMessage;

        
        public ParticleRenderervelocityScaleGet(){
        }

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In(){
            bool b = true;
            ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as ParticleRenderer;
            // b is always true, so the else-if matches every renderer that passes this check, and
            // one of the two triggers fires per call.
            bool c = (ParticleRenderer != null);
            if(!c){
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
            }else if(c == b){
                velocityscaleOut.Value = ParticleRenderer.velocityScale;
                ActivateTrigger();
            }
            
                        
        }
    }
}
