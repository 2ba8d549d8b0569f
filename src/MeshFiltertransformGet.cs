/*
 * Reads the transform property of a MeshFilter when In fires, writing it to transformOut and
 * firing the plain trigger. If the input is not a MeshFilter, it sets errorMessage and fires Error
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("transform", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of MeshFilter")]
    [Obsolete]
    public class MeshFiltertransformGet : LogicBlock
    {
        public Variable MeshFilterIn;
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
            const bool isNotNull = true;
            var target = MeshFilterIn.Value as MeshFilter;
            var result = target != null;
            if (result != isNotNull)
            {
                // The same message covers both an empty input and a value of another type, because
                // the as cast maps both to null.
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {

                transformOut.Value= target.transform;
                ActivateTrigger();
                return;
            }
        }

    }
}
