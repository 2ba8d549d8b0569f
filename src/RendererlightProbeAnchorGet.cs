/*
 * Reads a Renderer's lightProbeAnchor transform as a block in the Renderer Get group. In() casts
 * RendererIn. A missing renderer gives an error message and the Error trigger; otherwise the
 * anchor goes into lightprobeanchorOut and the default trigger fires. It pairs with the matching
 * setter block.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/Renderer", ParentName="Renderer Get")]
    [VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of Renderer")]
    public class RendererlightProbeAnchorGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable lightprobeanchorOut;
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
                // The anchor itself may be null; that still counts as success and goes out through
                // the default trigger.
                lightprobeanchorOut.Value = _Renderer.lightProbeAnchor;
                ActivateTrigger();
            }
        }
    }
}
