/*
 * Outputs the renderer property of a MeshFilter. In writes it to rendererOut and fires the plain
 * trigger, or sets errorMessage and fires Error when the input is not a MeshFilter.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("renderer", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of MeshFilter")]
    [Obsolete]
    public class MeshFilterrendererGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable rendererOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // This name must stay the same as the one passed to ActivateTrigger in In.
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool isNotNull = true;
            var target = MeshFilterIn.Value as MeshFilter;
            var result = target != null;
            if (result != isNotNull)
            {
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {

                // The MeshFilter is known to be non-null here, so reading the property does not
                // run on a null target.
                rendererOut.Value= target.renderer;
                ActivateTrigger();
                return;
            }
        }

    }
}
