using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.CompareTag()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    public class ParticleSystemRendererCompareTagDo : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  tagIn;
        public Variable  tagOut;
        public Variable  result;
    
        public ParticleSystemRendererCompareTagDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "TRUE" );
            RegisterOutputTrigger( "FALSE" );
        }

        [EntryTrigger]
        public void In()
        {
            ParticleSystemRenderer  particleSystemRenderer = (ParticleSystemRenderer)ParticleSystemRendererIn.Value;
            result.Value  =  particleSystemRenderer.CompareTag((string)tagIn.Value);
            tagOut.Value  =  tagIn.Value;
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger( "FALSE" );
            }
        }
    }
}
