/*
 * Outputs the constantForce property of a MeshFilter to constantforceOut when In fires. A missing
 * or non-MeshFilter input instead puts the "MeshFilter is NULL" message on errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("constantForce", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of MeshFilter")]
    [Obsolete]
    public class MeshFilterconstantForceGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable constantforceOut;
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The flag is the constant true and the check below compares against it, so result !=
            // isNotNull holds exactly when target is null.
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

                // Any value the property returns, including null, is passed on and the success
                // trigger fires.
                constantforceOut.Value= target.constantForce;
                ActivateTrigger();
                return;
            }
        }

    }
}
