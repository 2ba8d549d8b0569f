/*
 * Copies a Vector3 input, overwrites its y with a Single input when triggered, and writes the copy
 * to Vector3Out; x and z carry through unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("y", "Math/Vector3", ParentName = "Vector3 Set")]
    [VisualLogicBlockDescriptionAttribute("Sets y (Single) field of Vector3")]
    public class Vector3ySet : LogicBlock
    {


        public Variable Vector3In;
        public Variable yIn;
        public Variable Vector3Out;
        public Variable errorMessage;
        public Vector3ySet()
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
            // sees the change: (1, 2, 3) with y 5 gives (1, 5, 3).
            vec0.y = (float)(yIn.Value);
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
