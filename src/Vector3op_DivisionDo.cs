/*
 * Divides a Vector3 input by a Single divisor when triggered and writes the quotient to result,
 * with no catch around the casts.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Division", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_DivisionDo : LogicBlock
    {


        public Variable aIn;
        public Variable dIn;
        public Variable result;
        public Vector3op_DivisionDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Vector3 vec0 = (Vector3)(aIn.Value);
            // Float division does not throw on zero: dividing (2, 0, -4) by 0 gives (Infinity,
            // NaN, -Infinity).
            result.Value = vec0 / (float)(dIn.Value);
            ActivateTrigger();
        }
    }
}
