using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class ParticleSystemRendererGetComponentsInChildrenDo : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  tIn;
        public Variable  tOut;
        public Variable  result;
    
        public ParticleSystemRendererGetComponentsInChildrenDo()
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
            result.Value  =  particleSystemRenderer.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value  =  tIn.Value;
            ActivateTrigger();
        }
    }
}
