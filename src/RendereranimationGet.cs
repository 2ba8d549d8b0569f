/*
 * Reads the animation property of a Renderer as a visual-logic block, and the block is marked
 * Obsolete. In() checks RendererIn first. With no renderer it sets errorMessage and fires Error;
 * otherwise it stores the value in animationOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
    [VisualLogicBlockDescription("Return animation (Animation) property of Renderer")]
    [VisualLogicBlock("animation", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendereranimationGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable animationOut;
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
            // The as cast gives null for an empty input or for any object that is not a Renderer,
            // so both cases take the Error path instead of throwing.
            UnityEngine.Renderer _Renderer = RendererIn.Value as UnityEngine.Renderer;
            lNotError = _Renderer != null;
            if(!lNotError)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            } 
            else if (lNotError == lTrue)
            {
                animationOut.Value = _Renderer.animation;
                ActivateTrigger();
            }
        }
    }
}
