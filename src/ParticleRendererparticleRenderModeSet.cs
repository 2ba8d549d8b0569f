/*
 * Sets ParticleRenderer.particleRenderMode as a visual logic block. In casts the input to
 * ParticleRenderer, unboxes particleRenderModeIn to the enum and assigns it. It then passes the
 * same renderer on through ParticleRendererOut and activates the unnamed trigger. Input that is
 * not a ParticleRenderer sets errorMessage and fires Error without assigning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets particleRenderMode (ParticleRenderMode) property of ParticleRenderer")]
    [VisualLogicBlock("particleRenderMode", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set" )]
    public class ParticleRendererparticleRenderModeSet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable particleRenderModeIn;	// Type: UnityEngine.ParticleRenderMode;
        public Variable ParticleRendererOut;
        public Variable errorMessage;


        public ParticleRendererparticleRenderModeSet(){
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
                // The (object) cast leaves the value as an object, so the enum cast is an
                // unboxing. A string or null input throws before ParticleRendererOut is set.
                ParticleRenderer.particleRenderMode = (ParticleRenderMode)(object)particleRenderModeIn.Value;
                ParticleRendererOut.Value = ParticleRenderer;
                ActivateTrigger();
            }
        }
    }
}
