/*
 * Forms the componentwise maximum of two Vector4 inputs and writes it to result. It echoes lhs and
 * rhs, then fires the default trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Max", "Math/Vector4",
        ParentName = "Vector4 Do")]
    [VisualLogicBlockDescription(
        "Vector4.Max()\r\n\r\nInput parameters:\r\n - lhs (Vector4)\r\n - rhs (Vector4)\r\n\r\nOutput parameters:\r\n - lhs (Vector4)\r\n - rhs (Vector4)\r\n - result (Vector4)\r\n"
        )]
    public class Vector4MaxDo : LogicBlock
    {
        public Variable lhsIn;
        public Variable lhsOut;
        public Variable rhsIn;
        public Variable rhsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Each component is picked on its own, so the result need not equal either input:
            // (1,5,2,0) and (3,4,2,-1) give (3,5,2,0).
            result.Value = Vector4.Max((Vector4)(lhsIn.Value), (Vector4)(rhsIn.Value));

            {
                lhsOut.Value = lhsIn.Value;
            }
            {
                rhsOut.Value = rhsIn.Value;
            }

            ActivateTrigger();
            ActivateCustomTriggers();
        }


        /// <summary>
        /// Returns true so the block reports that it uses custom triggers, which matches the
        /// ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers() { return true; }
    }
}
