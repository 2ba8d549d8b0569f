/*
 * Projects Vector4 a onto Vector4 b and writes the projection to result. It echoes both inputs and
 * fires the default trigger, then the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Project", "Math/Vector4",
        ParentName = "Vector4 Do")]
    [VisualLogicBlockDescription(
        "Vector4.Project()\r\n\r\nInput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n\r\nOutput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n - result (Vector4)\r\n"
        )]
    public class Vector4ProjectDo : LogicBlock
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
            // The projection is b scaled by Dot(a,b)/Dot(b,b). With a = (2,3,0,0) and b =
            // (1,0,0,0) that is 2/1 times b, so (2,0,0,0). Argument order matters: swapping them
            // projects b onto a.
            result.Value = Vector4.Project((Vector4)(aIn.Value), (Vector4)(bIn.Value));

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
