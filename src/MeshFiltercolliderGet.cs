/*
 * Block that outputs the collider property of a MeshFilter. In checks the input, then writes the
 * property to colliderOut and fires the parameterless trigger, or sets errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("collider", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of MeshFilter")]
    [Obsolete]
    public class MeshFiltercolliderGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable colliderOut;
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
                // errorMessage is written only on this branch, and this block does not clear it on
                // a successful run.
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {

                colliderOut.Value= target.collider;
                ActivateTrigger();
                return;
            }
        }

    }
}
