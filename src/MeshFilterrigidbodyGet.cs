/*
 * Reads the rigidbody property of a MeshFilter when In fires and writes it to rigidbodyOut with
 * the parameterless trigger. A null or wrongly typed input instead sets errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("rigidbody", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of MeshFilter")]
    [Obsolete]
    public class MeshFilterrigidbodyGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable rigidbodyOut;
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
            // A value of any other type, such as a Rigidbody passed in directly, becomes null here
            // and takes the Error path.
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

                rigidbodyOut.Value= target.rigidbody;
                ActivateTrigger();
                return;
            }
        }

    }
}
