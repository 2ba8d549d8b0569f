/*
 * Reads ParticleRenderer.particleRenderMode as a visual logic block. In casts the input to
 * ParticleRenderer, stores the enum value, boxed, in particlerendermodeOut and activates the
 * unnamed trigger. Input that is not a ParticleRenderer sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return particleRenderMode (ParticleRenderMode) property of ParticleRenderer")]
    [VisualLogicBlock("particleRenderMode", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get" )]
    public class ParticleRendererparticleRenderModeGet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable particlerendermodeOut;
        public Variable errorMessage;

        
        public ParticleRendererparticleRenderModeGet(){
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
                // The boxed ParticleRenderMode written here is the kind of value that the Compare
                // block's inputs and the Set block's particleRenderModeIn unbox.
                particlerendermodeOut.Value = ParticleRenderer.particleRenderMode;
                ActivateTrigger();
            }
            
                        
        }
    }
}
