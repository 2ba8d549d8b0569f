/*
 * Reports whether a Renderer is visible as a block in the Renderer Get group. In() casts
 * RendererIn and fires Error with a message when the cast fails. Otherwise it stores the Boolean
 * isVisible value in isvisibleOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isVisible (Boolean) property of Renderer")]
    [VisualLogicBlock("isVisible", "UnityEngine/Renderer", ParentName="Renderer Get")]
    public class RendererisVisibleGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable isvisibleOut;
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
                // The value is read once at the moment In() runs, so later changes to visibility
                // need another activation.
                isvisibleOut.Value = _Renderer.isVisible;
                ActivateTrigger();
            }
        }
    }
}
