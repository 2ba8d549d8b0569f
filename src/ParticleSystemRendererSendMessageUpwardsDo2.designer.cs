using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessageUpwards()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class ParticleSystemRendererSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  methodNameIn;
        public Variable  methodNameOut;
        public Variable  result;
    
        public ParticleSystemRendererSendMessageUpwardsDo2()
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
            particleSystemRenderer.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value  =  methodNameIn.Value;
            result.Value  =  particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
