/*
 * Reads the Int32 lightmapIndex of a Renderer as a block in the Renderer Get group. In() checks
 * RendererIn. With no renderer it fills errorMessage and fires Error; otherwise it places the
 * index in lightmapindexOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lightmapIndex (Int32) property of Renderer")]
    [VisualLogicBlock("lightmapIndex", "UnityEngine/Renderer", ParentName="Renderer Get")]
    public class RendererlightmapIndexGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable lightmapindexOut;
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
                // The integer is written into the output as read, with no range check; any value
                // the renderer holds is passed on.
                lightmapindexOut.Value = _Renderer.lightmapIndex;
                ActivateTrigger();
            }
        }
    }
}
