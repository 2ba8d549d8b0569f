/*
 * Block that returns a MeshFilter's guiText property. In validates the MeshFilter input, then
 * writes the value to guitextOut and fires the parameterless trigger, or reports the problem
 * through errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("guiText", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of MeshFilter")]
    [Obsolete]
    public class MeshFilterguiTextGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable guitextOut;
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
                // The early return keeps the success branch below from running after Error has
                // fired, so each call fires exactly one trigger.
                return;
            }

            if (result == isNotNull)
            {

                guitextOut.Value= target.guiText;
                ActivateTrigger();
                return;
            }
        }

    }
}
