/*
 * Computes the Euclidean distance between two Vector4 inputs into result, echoes both inputs, then
 * fires the default trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Distance", "Math/Vector4",
        ParentName = "Vector4 Do")]
    [VisualLogicBlockDescription(
        "Vector4.Distance()\r\n\r\nInput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n\r\nOutput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n - result (Single)\r\n"
        )]
    public class Vector4DistanceDo : LogicBlock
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
            // Distance is the length of a minus b, so (0,0,0,0) and (3,4,0,0) give 5. There is no
            // try/catch here, so a cast that throws leaves the outputs untouched and fires no
            // trigger.
            result.Value = Vector4.Distance((Vector4)(aIn.Value), (Vector4)(bIn.Value));

            {
                aOut.Value = aIn.Value;
            }
            {
                bOut.Value = bIn.Value;
            }

            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers() { return true; }
    }
}
