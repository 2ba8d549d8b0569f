/*
 * Sets a Renderer's lightmapTilingOffset from a Vector4 input and passes the renderer along. In()
 * first checks RendererIn and reports a missing renderer via errorMessage and Error. It then
 * assigns the offset, stores the renderer in RendererOut, and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/Renderer", ParentName="Renderer Set")]
    [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of Renderer")]
    public class RendererlightmapTilingOffsetSet : LogicBlock
    {
        public Variable RendererIn;
        public Variable lightmapTilingOffsetIn;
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
                // For example, a Vector4 of (1, 1, 0, 0) is written unchanged. A null or
                // non-Vector4 input makes the cast throw, leaving RendererOut and both triggers
                // untouched.
                _Renderer.lightmapTilingOffset = (UnityEngine.Vector4)lightmapTilingOffsetIn.Value;
                // RendererOut is filled only after the assignment succeeds, so the next block sees
                // the updated renderer.
                RendererOut.Value = _Renderer;
                ActivateTrigger();
            }
        }
    }
}
