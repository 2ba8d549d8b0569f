/*
 * Reads a MeshFilter's camera property when In fires and passes it to cameraOut. When the input is
 * not a usable MeshFilter, it instead writes an error message and fires the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlockDescription("Return camera (Camera) property of MeshFilter")]
    [VisualLogicBlock("camera", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [Obsolete]
    public class MeshFiltercameraGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable cameraOut;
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
            // UnityEngine.Object overloads !=, so a MeshFilter that has been destroyed also counts
            // as null here and takes the Error branch.
            var result = target != null;
            if (result != isNotNull)
            {
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {

                cameraOut.Value= target.camera;
                ActivateTrigger();
                return;
            }
        }

    }
}
