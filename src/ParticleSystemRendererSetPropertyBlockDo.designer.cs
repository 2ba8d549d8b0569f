using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.SetPropertyBlock()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
    public class ParticleSystemRendererSetPropertyBlockDo : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  propertiesIn;
        public Variable  propertiesOut;
        public Variable  result;
    
        public ParticleSystemRendererSetPropertyBlockDo()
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
            particleSystemRenderer.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
            propertiesOut.Value  =  propertiesIn.Value;
            result.Value  =  particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
