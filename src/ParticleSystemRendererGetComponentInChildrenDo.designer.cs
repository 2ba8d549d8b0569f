using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponentInChildren()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    public class ParticleSystemRendererGetComponentInChildrenDo : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  tIn;
        public Variable  tOut;
        public Variable  result;
    
        public ParticleSystemRendererGetComponentInChildrenDo()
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
            result.Value  =  particleSystemRenderer.GetComponentInChildren((Type)tIn.Value);
            tOut.Value  =  tIn.Value;
            ActivateTrigger();
        }
    }
}
