/*
 * Sets ParticleRenderer.lengthScale as a visual logic block. In casts the input to
 * ParticleRenderer, assigns lengthScaleIn to the property, hands the same renderer on through
 * ParticleRendererOut and activates the unnamed trigger. Input that is not a ParticleRenderer sets
 * errorMessage and fires Error with nothing changed.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets lengthScale (Single) property of ParticleRenderer")]	
    [VisualLogicBlock("lengthScale", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set" )]
    public class ParticleRendererlengthScaleSet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable lengthScaleIn;	// Type: System.Single;
        public Variable ParticleRendererOut;
        public Variable errorMessage;


        public ParticleRendererlengthScaleSet(){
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
                // The cast unboxes, so lengthScaleIn must hold a boxed Single such as 2f. A boxed
                // double 2.0 throws InvalidCastException, and the property stays as it was.
                ParticleRenderer.lengthScale = (float)lengthScaleIn.Value;
                ParticleRendererOut.Value = ParticleRenderer;
                ActivateTrigger();
            }
        }
    }
}
