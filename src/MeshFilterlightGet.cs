/*
 * Graph block reading the light property of a MeshFilter. In writes it to lightOut and fires the
 * plain trigger, or sets errorMessage and fires Error if the input is not a MeshFilter.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("light", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return light (Light) property of MeshFilter")]
    [Obsolete]
    public class MeshFilterlightGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable lightOut;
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
            // Unity's overloaded != makes a destroyed MeshFilter compare equal to null, so it
            // fails this check just like a missing one.
            var result = target != null;
            if (result != isNotNull)
            {
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {

                lightOut.Value= target.light;
                ActivateTrigger();
                return;
            }
        }

    }
}
