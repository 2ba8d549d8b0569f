/*
 * Outputs the hingeJoint property of the MeshFilter passed in. In casts the input and routes a
 * missing MeshFilter to errorMessage and the Error trigger. Otherwise it sends the property value
 * to hingejointOut and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks

{

    [VisualLogicBlock("hingeJoint", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of MeshFilter")]
    [Obsolete]
    public class MeshFilterhingeJointGet : LogicBlock
    {
        public Variable MeshFilterIn;
        public Variable hingejointOut;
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

                // A null hingeJoint value is still treated as success; the block checks only the
                // MeshFilter itself, not what the property returns.
                hingejointOut.Value= target.hingeJoint;
                ActivateTrigger();
                return;
            }
        }

    }
}
