/*
 * Reads the Vector4 lightmapTilingOffset of a Renderer as a block in the Renderer Get group. In()
 * casts RendererIn and fires Error with a message if that fails. Otherwise it stores the offset in
 * lightmaptilingoffsetOut and fires the default trigger, mirroring the matching setter.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of Renderer")]
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/Renderer", ParentName="Renderer Get")]
    public class RendererlightmapTilingOffsetGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable lightmaptilingoffsetOut;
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
                // All four components are returned together in one Vector4 output.
                lightmaptilingoffsetOut.Value = _Renderer.lightmapTilingOffset;
                ActivateTrigger();
            }
        }
    }
}
