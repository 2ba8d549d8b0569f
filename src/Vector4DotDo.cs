/*
 * Takes the dot product of two Vector4 inputs and writes the float to result. It echoes a and b,
 * then fires the default trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Dot", "Math/Vector4",
        ParentName = "Vector4 Do")]
    [VisualLogicBlockDescription(
        "Vector4.Dot()\r\n\r\nInput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n\r\nOutput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n - result (Single)\r\n"
        )]
    public class Vector4DotDo : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable bIn;
        public Variable bOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Dot multiplies matching components and sums them, so (1,2,3,4)·(2,0,1,0) = 2 + 3 =
            // 5. Orthogonal inputs give 0.
            result.Value = Vector4.Dot((Vector4)(aIn.Value), (Vector4)(bIn.Value));

            {
                aOut.Value = aIn.Value;
            }
            {
                bOut.Value = bIn.Value;
            }

            ActivateTrigger();
            ActivateCustomTriggers();
        }


        /// <summary>
        /// Returns true, which matches the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers() { return true; }
    }
}
