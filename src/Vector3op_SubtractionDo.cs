/*
 * Subtracts the second Vector3 input from the first when triggered and writes the difference to
 * result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Subtraction", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_SubtractionDo : LogicBlock
    {


        public Variable aIn;
        public Variable bIn;
        public Variable result;
        public Vector3op_SubtractionDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Order matters: a (5, 0, 3) minus b (4, -2, 0) gives (1, 2, 3), and swapping the
            // inputs negates that result.
            result.Value = (Vector3)(aIn.Value) - (Vector3)(bIn.Value);
            ActivateTrigger();
        }
    }
}
