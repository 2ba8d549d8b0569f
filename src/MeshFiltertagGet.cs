/*
 * Outputs the tag property of a MeshFilter. In casts the input, writes the tag string to tagOut
 * and fires the parameterless trigger, or sets errorMessage and fires Error when there is no
 * MeshFilter.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("tag", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return tag (String) property of MeshFilter")]
    [Obsolete]
    public class MeshFiltertagGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable tagOut;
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
            // Unity's overloaded comparison also treats a destroyed MeshFilter as null, sending it
            // to Error.
            var result = target != null;
            if (result != isNotNull)
            {
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {

                tagOut.Value= target.tag;
                ActivateTrigger();
                return;
            }
        }

    }
}
