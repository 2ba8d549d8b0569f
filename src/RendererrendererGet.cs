/*
 * Reads the renderer property of a Renderer through an Obsolete graph block. In() validates the
 * renderer in RendererIn. It either sets errorMessage and fires Error, or writes the property into
 * rendererOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Renderer")]
    [VisualLogicBlock("renderer", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendererrendererGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable rendererOut;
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
                // The property is read from the input renderer itself, so the output comes from
                // that same object.
                rendererOut.Value = _Renderer.renderer;
                ActivateTrigger();
            }
        }
    }
}
