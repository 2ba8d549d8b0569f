/*
 * Reads ParticleRenderer.uvAnimationXTile as a visual logic block. In casts the input to
 * ParticleRenderer, copies the Int32 into uvanimationxtileOut and activates the unnamed trigger.
 * Input that is not a ParticleRenderer, null included, sets errorMessage and fires Error, leaving
 * the output untouched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return uvAnimationXTile (Int32) property of ParticleRenderer")]
    [VisualLogicBlock("uvAnimationXTile", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get" )]
    public class ParticleRendereruvAnimationXTileGet : LogicBlock{

        public Variable ParticleRendererIn;
        public Variable uvanimationxtileOut;
        public Variable errorMessage;

        
        public ParticleRendereruvAnimationXTileGet(){
        }

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In(){
            // expected is always true, so the else-if matches every non-null renderer.
            bool expected = true;
            ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer;
            // The comparison uses Unity's overloaded operator, so a destroyed renderer counts as
            // missing and takes the Error branch.
            bool hasParticleRenderer = (particleRenderer != null);
            if(!hasParticleRenderer){
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger("Error");
            }else if(hasParticleRenderer == expected){
                // The value is stored boxed as an int, not as a float like the other renderer
                // getters.
                uvanimationxtileOut.Value = particleRenderer.uvAnimationXTile;
                ActivateTrigger();
            }
            
                        
        }
    }
}
