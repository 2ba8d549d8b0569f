using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleSystemRenderer")]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Set")]
    public class ParticleSystemRendererhideFlagsSet : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  hideFlagsIn;
        public Variable  ParticleSystemRendererOut;
        public Variable  errorMessage;
    
    
        public ParticleSystemRendererhideFlagsSet() : base()
        {
        }
    
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        
        [EntryTrigger]
        public void In()
        {
            bool constTrue = (bool)true;
            ParticleSystemRenderer  particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool isNotNull = particleSystemRenderer != null;
            if (!isNotNull)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull == constTrue)
            {
                particleSystemRenderer.hideFlags = (HideFlags)hideFlagsIn.Value;
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                ActivateTrigger();
            }
        }
    }
}
