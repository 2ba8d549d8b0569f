using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Render", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.Render()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
    public class ParticleSystemRendererRenderDo : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  materialIn;
        public Variable  materialOut;
        public Variable  result;
    
        public ParticleSystemRendererRenderDo()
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
            particleSystemRenderer.Render((int)materialIn.Value);
            materialOut.Value  =  materialIn.Value;
            result.Value  =  particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
