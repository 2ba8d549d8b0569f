/*
 * Sets ParticleRenderer.cameraVelocityScale as a visual logic block. In casts the input to
 * ParticleRenderer and assigns the value from cameraVelocityScaleIn. It then passes the same
 * renderer on through ParticleRendererOut and activates the unnamed trigger. Input that is not a
 * ParticleRenderer sets errorMessage and fires Error without changing anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets cameraVelocityScale (Single) property of ParticleRenderer")]
    [VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set" )]
    public class ParticleRenderercameraVelocityScaleSet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable cameraVelocityScaleIn;	// Type: System.Single;
        public Variable ParticleRendererOut;
        public Variable errorMessage;


        public ParticleRenderercameraVelocityScaleSet(){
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
                // The (float) cast unboxes, so cameraVelocityScaleIn must hold a boxed Single. A
                // boxed double or int throws InvalidCastException before ParticleRendererOut is
                // set.
                ParticleRenderer.cameraVelocityScale = (float)cameraVelocityScaleIn.Value;
                ParticleRendererOut.Value = ParticleRenderer;
                ActivateTrigger();
            }
        }
    }
}
