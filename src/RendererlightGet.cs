/*
 * Returns the light property of a Renderer through an Obsolete graph block. In() validates
 * RendererIn. It either puts "Renderer is NULL" into errorMessage and fires Error, or copies the
 * property into lightOut and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.CSharp;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of Renderer")]
    [VisualLogicBlock("light", "UnityEngine/Renderer", ParentName="[Inherited] Renderer Get")]
    public class RendererlightGet : LogicBlock
    {
        public Variable RendererIn;
        public Variable lightOut;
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
            // An empty input, a destroyed renderer and a non-Renderer object all end up null and
            // take the Error path.
            UnityEngine.Renderer _Renderer = RendererIn.Value as UnityEngine.Renderer;
            lNotError = _Renderer != null;
            if(!lNotError)
            {
                errorMessage.Value = "Renderer is NULL";
                ActivateTrigger("Error");
            } 
            else if (lNotError == lTrue)
            {
                lightOut.Value = _Renderer.light;
                ActivateTrigger();
            }
        }
    }
}
