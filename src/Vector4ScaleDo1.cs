/*
 * Scales a Vector4 input by another Vector4 with the instance Scale method and stores the scaled
 * copy in result. It echoes only the scale input, then fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Scale", "Math/Vector4",
        ParentName = "Vector4 Do")]
    [VisualLogicBlockDescription(
        "Vector4.Scale()\r\n\r\nInput parameters:\r\n - Vector4 Instance (Vector4)\r\n - scale (Vector4)\r\n\r\nOutput parameters:\r\n - scale (Vector4)\r\n"
        )]
    public class Vector4ScaleDo1 : LogicBlock
    {
        public Variable Vector4In;
        public Variable scaleIn;
        public Variable scaleOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a struct copy. Scale changes this local, not the value held by Vector4In,
            // and result receives the changed copy.
            Vector4 localVector4 = (Vector4)(Vector4In.Value);
            localVector4.Scale((Vector4)(scaleIn.Value));

            {
                scaleOut.Value = scaleIn.Value;
            }
            // For example, (1,2,3,4) with scale (2,2,0,1) stores (2,4,0,4).
            result.Value = localVector4;

            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers() { return true; }
    }
}
