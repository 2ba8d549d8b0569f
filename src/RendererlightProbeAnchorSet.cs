/*
 * Assigns a Transform to a Renderer's lightProbeAnchor and passes the renderer on. In() validates
 * RendererIn and reports a missing renderer through errorMessage and Error. Otherwise it writes
 * the anchor from lightProbeAnchorIn, exposes the same renderer on RendererOut, and fires the
 * default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of Renderer")]
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/Renderer", ParentName="Renderer Set")]
    public class RendererlightProbeAnchorSet : LogicBlock
    {
        public Variable RendererIn;
        public Variable lightProbeAnchorIn;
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
                // A null input casts to a null Transform and is assigned as is. A value of another
                // type makes the cast throw, so RendererOut is not set and no trigger fires.
                _Renderer.lightProbeAnchor = (UnityEngine.Transform)lightProbeAnchorIn.Value;
                // Passing the same renderer along lets further setter blocks be chained on it.
                RendererOut.Value = _Renderer;
                ActivateTrigger();
            }
        }
    }
}
