using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystemRenderer", ParentName="[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessageUpwards()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class ParticleSystemRendererSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable  ParticleSystemRendererIn;
        public Variable  errorMessage;
        public Variable  methodNameIn;
        public Variable  methodNameOut;
        public Variable  valueIn;
        public Variable  valueOut;
        public Variable  result;
    
        public ParticleSystemRendererSendMessageUpwardsDo1()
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
            particleSystemRenderer.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value  =  methodNameIn.Value;
            valueOut.Value  =  valueIn.Value;
            result.Value  =  particleSystemRenderer;
            ActivateTrigger();
        }
    }
}
