/*
 * Sets the Boolean useLightProbes flag on a Renderer and forwards the renderer. In() reports a
 * missing renderer through errorMessage and the Error trigger. Otherwise it assigns the flag from
 * useLightProbesIn, puts the same renderer on RendererOut, and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useLightProbes", "UnityEngine/Renderer", ParentName="Renderer Set")]
    [VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of Renderer")]
    public class RendereruseLightProbesSet : LogicBlock
    {
        public Variable RendererIn;
        public Variable useLightProbesIn;
        public Variable RendererOut;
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
                // A boxed true enables light probes and false disables them. A null or non-Boolean
                // input makes the cast throw, so neither RendererOut nor any trigger is set.
                _Renderer.useLightProbes = (Boolean)useLightProbesIn.Value;
                // The renderer is handed on unchanged apart from the flag, so further setters can
                // be chained after this block.
                RendererOut.Value = _Renderer;
                ActivateTrigger();
            }
        }
    }
}
