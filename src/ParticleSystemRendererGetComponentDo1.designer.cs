using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponent()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    public class ParticleSystemRendererGetComponentDo1 : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  typeIn;
        public Variable  typeOut;
        public Variable  result;
    
        public ParticleSystemRendererGetComponentDo1()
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
            result.Value  =  particleSystemRenderer.GetComponent((string)typeIn.Value);
            typeOut.Value  =  typeIn.Value;
            ActivateTrigger();
        }
    }
}
