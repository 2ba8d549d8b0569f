/*
 * Reads the bounds of a Renderer as a block in the Renderer Get group. In() casts RendererIn and
 * reports a missing renderer through errorMessage and the Error trigger. Otherwise it writes the
 * bounds into boundsOut and then fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return bounds (Bounds) property of Renderer")]
    [VisualLogicBlock("bounds", "UnityEngine/Renderer", ParentName="Renderer Get")]
    public class RendererboundsGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable boundsOut;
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
                // The output is written before the trigger fires, so blocks reached from that
                // trigger already see the new bounds.
                boundsOut.Value = _Renderer.bounds;
                ActivateTrigger();
            }
        }
    }
}
