/*
 * Adds two Vector3 inputs component by component when triggered and writes the sum to result. No
 * inputs are passed through, and ActivateCustomTriggers is not called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Addition", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_AdditionDo : LogicBlock
    {


        public Variable aIn;
        public Variable bIn;
        public Variable result;
        public Vector3op_AdditionDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // (1, 2, 3) plus (4, -2, 0) gives (5, 0, 3); a failed cast throws before result is
            // written.
            result.Value = (Vector3)(aIn.Value) + (Vector3)(bIn.Value);
            ActivateTrigger();
        }
    }
}
