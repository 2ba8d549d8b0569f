/*
 * Takes the component-wise minimum of two Vector2 inputs when triggered, stores it in result and
 * passes both inputs through to their outputs. There is no catch, so a failed cast ends In before
 * any output is written or any trigger fires.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Vector2.Min()\r\n\r\nInput parameters:\r\n - lhs (Vector2)\r\n - rhs (Vector2)\r\n\r\nOutput parameters:\r\n - lhs (Vector2)\r\n - rhs (Vector2)\r\n - result (Vector2)\r\n")]
    [VisualLogicBlock("Min", "Math/Vector2", ParentName = "Vector2 Do")]
    public class Vector2MinDo : LogicBlock
    {


        public Variable lhsIn;
        public Variable lhsOut;
        public Variable rhsIn;
        public Variable rhsOut;
        public Variable result;
        public Vector2MinDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
        
            // Each component is compared on its own: lhs (1, 5) and rhs (3, 2) give (1, 2), a
            // vector that matches neither input.
            result.Value = (Vector2)Vector2.Min((Vector2)(lhsIn.Value), (Vector2)(rhsIn.Value));
            lhsOut.Value = lhsIn.Value;
            rhsOut.Value = rhsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }


        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
