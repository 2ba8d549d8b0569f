/*
 * Outputs the networkView property of a MeshFilter to networkviewOut when In fires, or reports a
 * missing MeshFilter through errorMessage and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("networkView", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of MeshFilter")]
    [Obsolete]
    public class MeshFilternetworkViewGet : LogicBlock
    {
        public Variable MeshFilterIn;
        /// <summary>
        /// Written only on success; on the Error path this block leaves it untouched.
        /// </summary>
        public Variable networkviewOut;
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
                // This message is set for both a null input and a value of another type, since the
                // as cast turns both into null.
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (result == isNotNull)
            {

                networkviewOut.Value= target.networkView;
                ActivateTrigger();
                return;
            }
        }

    }
}
