/*
 * Copies a Vector3 input, overwrites its z with a Single input when triggered, and writes the copy
 * to Vector3Out; x and y carry through unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets z (Single) field of Vector3")]
    [VisualLogicBlockAttribute("z", "Math/Vector3", ParentName = "Vector3 Set")]
    public class Vector3zSet : LogicBlock
    {


        public Variable Vector3In;
        public Variable zIn;
        public Variable Vector3Out;
        public Variable errorMessage;
        public Vector3zSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Vector3 vec0 = (Vector3)(Vector3In.Value);
            // vec0 is a copy of the struct, so Vector3In keeps its old value and only Vector3Out
            // sees the change: (1, 2, 3) with z 5 gives (1, 2, 5).
            vec0.z = (float)(zIn.Value);
            Vector3Out.Value = vec0;
            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
