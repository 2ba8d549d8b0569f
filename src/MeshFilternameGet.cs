/*
 * Reads the name property of a MeshFilter. In casts its input, writes the name to nameOut and
 * fires the plain trigger, or writes "MeshFilter is NULL" to errorMessage and fires Error when the
 * cast fails or the input is empty.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlockDescription("Return name (String) property of MeshFilter")]
    [VisualLogicBlock("name", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [Obsolete]
    public class MeshFilternameGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable nameOut;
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
            // result is true only for a live MeshFilter; the branch below runs when it is false.
            var result = target != null;
            if (result != isNotNull)
            {
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {

                nameOut.Value= target.name;
                ActivateTrigger();
                return;
            }
        }

    }
}
