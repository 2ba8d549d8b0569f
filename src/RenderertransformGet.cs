/*
 * Returns the transform of a Renderer through an Obsolete graph block. In() checks RendererIn. A
 * missing renderer leads to errorMessage and the Error trigger; otherwise transformOut gets the
 * renderer's transform and the default trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
    [VisualLogicBlockDescription("Return transform (Transform) property of Renderer")]
    [VisualLogicBlock("transform", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RenderertransformGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable transformOut;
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
            // Because Unity's != treats destroyed objects as null, a renderer destroyed earlier in
            // the frame is reported as missing.
            lNotError = _Renderer != null;
            if(!lNotError)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            } 
            else if (lNotError == lTrue)
            {
                transformOut.Value = _Renderer.transform;
                ActivateTrigger();
            }
        }
    }
}
