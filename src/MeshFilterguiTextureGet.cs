/*
 * Reads the guiTexture property of a MeshFilter when In fires. Success writes guitextureOut and
 * fires the plain trigger, while a null or non-MeshFilter input writes errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of MeshFilter")]
    [VisualLogicBlock("guiTexture", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [Obsolete]
    public class MeshFilterguiTextureGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable guitextureOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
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

                // The property is read only after the null check, so target is never null at this
                // point.
                guitextureOut.Value= target.guiTexture;
                ActivateTrigger();
                return;
            }
        }

    }
}
