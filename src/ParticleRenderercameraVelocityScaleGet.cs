/*
 * Reads ParticleRenderer.cameraVelocityScale as a visual logic block. In casts the input to
 * ParticleRenderer, writes the float to cameravelocityscaleOut and activates the unnamed trigger.
 * Input that is not a ParticleRenderer sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return cameraVelocityScale (Single) property of ParticleRenderer")]
    [VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get" )]
    public class ParticleRenderercameraVelocityScaleGet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable cameravelocityscaleOut;
        public Variable errorMessage;

        
        public ParticleRenderercameraVelocityScaleGet(){
        }

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In(){
            bool b = true;
            ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as ParticleRenderer;
            // The null test goes through Unity's overloaded operator, so a destroyed renderer also
            // takes the Error path. Because b is always true, the else-if holds for every non-null
            // renderer.
            bool c = (ParticleRenderer != null);
            if(!c){
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
            }else if(c == b){
                cameravelocityscaleOut.Value = ParticleRenderer.cameraVelocityScale;
                ActivateTrigger();
            }
            
                        
        }
    }
}
