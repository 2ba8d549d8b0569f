using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    public class ParticleSystemRendererGetComponentDo : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  typeIn;
        public Variable  typeOut;
        public Variable  result;
    
        public ParticleSystemRendererGetComponentDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer  particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (particleSystemRenderer == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            result.Value  =  particleSystemRenderer.GetComponent((Type)typeIn.Value);
            typeOut.Value  =  typeIn.Value;
            ActivateTrigger();
        }
    }
}
