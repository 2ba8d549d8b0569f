/*
 * Writes an Int32 into a Renderer's lightmapIndex, then forwards the renderer. In() rejects a
 * missing renderer with errorMessage and the Error trigger. Otherwise it assigns the index from
 * lightmapIndexIn, sets RendererOut to the same renderer, and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of Renderer")]
    [VisualLogicBlock("lightmapIndex", "UnityEngine/Renderer", ParentName="Renderer Set")]
    public class RendererlightmapIndexSet : LogicBlock
    {
        public Variable RendererIn;
        public Variable lightmapIndexIn;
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
                // For example, a boxed 3 sets lightmapIndex to 3. A null or an incompatible value
                // makes the cast throw before RendererOut or any trigger is set.
                _Renderer.lightmapIndex = (Int32)lightmapIndexIn.Value;
                RendererOut.Value = _Renderer;
                ActivateTrigger();
            }
        }
    }
}
