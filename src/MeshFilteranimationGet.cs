/*
 * Reads the animation property of a MeshFilter for a visual logic graph. When In fires, the input
 * is cast to MeshFilter. On success the value goes to animationOut and the parameterless trigger
 * fires; otherwise errorMessage is filled and the Error trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlockDescription("Return animation (Animation) property of MeshFilter")]
    [VisualLogicBlock("animation", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [Obsolete]
    public class MeshFilteranimationGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable animationOut;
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
            // The as cast yields null for anything that is not a MeshFilter, so an empty input and
            // a wrong type both end on the Error branch.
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

                animationOut.Value= target.animation;
                ActivateTrigger();
                return;
            }
        }

    }
}
