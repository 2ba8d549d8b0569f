/*
 * Sets ParticleRenderer.velocityScale as a visual logic block. In casts the input to
 * ParticleRenderer, assigns velocityScaleIn to the property, passes the same renderer on through
 * ParticleRendererOut and activates the unnamed trigger. Input that is not a ParticleRenderer sets
 * errorMessage and fires Error without changing anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets velocityScale (Single) property of ParticleRenderer")]
    [VisualLogicBlock("velocityScale", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set" )]
    public class ParticleRenderervelocityScaleSet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable velocityScaleIn;	// Type: System.Single;
        public Variable ParticleRendererOut;
        public Variable errorMessage;


        public ParticleRenderervelocityScaleSet(){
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
                // The (float) cast unboxes, so velocityScaleIn must hold a boxed Single. A boxed
                // double or int throws InvalidCastException, and the renderer is left unchanged.
                ParticleRenderer.velocityScale = (float)velocityScaleIn.Value;
                ParticleRendererOut.Value = ParticleRenderer;
                ActivateTrigger();
            }
        }
    }
}
