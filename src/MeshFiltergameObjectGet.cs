/*
 * Reads the gameObject property of a MeshFilter as a graph block. The input is cast on In and the
 * value goes to gameobjectOut with the plain trigger. A failed cast or a null input goes to
 * errorMessage and the Error trigger instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlockDescription("Return gameObject (GameObject) property of MeshFilter")]
    [VisualLogicBlock("gameObject", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [Obsolete]
    public class MeshFiltergameObjectGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable gameobjectOut;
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
            // Example: if MeshFilterIn holds a Transform, the cast gives null, result is false,
            // and the block stops at Error without touching gameobjectOut.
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

                gameobjectOut.Value= target.gameObject;
                ActivateTrigger();
                return;
            }
        }

    }
}
