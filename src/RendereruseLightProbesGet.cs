/*
 * Reads the Boolean useLightProbes flag of a Renderer as a block in the Renderer Get group. In()
 * casts RendererIn and fires Error with a message on failure. Otherwise it puts the flag into
 * uselightprobesOut and fires the default trigger; the setter block writes the same flag.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return useLightProbes (Boolean) property of Renderer")]
    [VisualLogicBlock("useLightProbes", "UnityEngine/Renderer", ParentName="Renderer Get")]
    public class RendereruseLightProbesGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable uselightprobesOut;
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Boolean lTrue = true;
            Boolean lNotError;
            UnityEngine.Renderer _Renderer = RendererIn.Value as UnityEngine.Renderer;
            lNotError = _Renderer != null;
            if(!lNotError)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            } 
            else if (lNotError == lTrue)
            {
                // The flag is captured at the moment In() runs and does not follow later changes.
                uselightprobesOut.Value = _Renderer.useLightProbes;
                ActivateTrigger();
            }
        }
    }
}
