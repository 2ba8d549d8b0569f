/*
 * Sets the tag of a MeshFilter from a graph. When In fires, a valid MeshFilter gets tagIn's string
 * as its tag, is written back to MeshFilterOut, and the parameterless trigger fires. A missing
 * MeshFilter sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlockDescription("Sets tag (String) property of MeshFilter")]
    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Set")]
    public class MeshFiltertagSet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable tagIn;
        public Variable MeshFilterOut;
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
                // The cast to String throws InvalidCastException if tagIn holds another type, so
                // neither MeshFilterOut nor any trigger is reached.
                target.tag = (String) tagIn.Value;
                MeshFilterOut.Value = target;
                ActivateTrigger();
                return;
            }
        }

    }
}
