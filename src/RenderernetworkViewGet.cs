/*
 * Returns the networkView property of a Renderer through an Obsolete graph block. Each In() call
 * ends in one of two triggers: Error, after errorMessage is set, when RendererIn has no renderer;
 * or the default trigger, after networkviewOut is filled.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Renderer")]
    [VisualLogicBlock("networkView", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RenderernetworkViewGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable networkviewOut;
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
            // Wrong-typed inputs are not told apart from empty ones; the as cast folds both into
            // null.
            UnityEngine.Renderer _Renderer = RendererIn.Value as UnityEngine.Renderer;
            lNotError = _Renderer != null;
            if(!lNotError)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            } 
            else if (lNotError == lTrue)
            {
                networkviewOut.Value = _Renderer.networkView;
                ActivateTrigger();
            }
        }
    }
}
