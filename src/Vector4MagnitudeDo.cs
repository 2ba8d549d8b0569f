/*
 * Computes the length of one Vector4 input into result, echoes the input to aOut and fires the
 * default trigger, then the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Magnitude", "Math/Vector4",
        ParentName = "Vector4 Do")]
    [VisualLogicBlockDescription(
        "Vector4.Magnitude()\r\n\r\nInput parameters:\r\n - a (Vector4)\r\n\r\nOutput parameters:\r\n - a (Vector4)\r\n - result (Single)\r\n"
        )]
    public class Vector4MagnitudeDo : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Magnitude is the square root of the sum of squared components, so (1,2,2,4) gives
            // sqrt(25) = 5. A zero vector gives 0.
            result.Value = Vector4.Magnitude((Vector4)(aIn.Value));

            {
                aOut.Value = aIn.Value;
            }

            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers() { return true; }
    }
}
