/*
 * Multiplies a Vector3 input by a Single factor when triggered and writes the product to result.
 * The factor input is named dIn, as in the division block.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Multiply", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_MultiplyDo : LogicBlock
    {


        public Variable aIn;
        public Variable dIn;
        public Variable result;
        public Vector3op_MultiplyDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        [EntryTrigger]
        public void In()
        {
            Vector3 vec0 = (Vector3)(aIn.Value);
            // Every component is scaled: (1, -2, 3) times 2 gives (2, -4, 6), and a factor of 0
            // gives the zero vector.
            result.Value = vec0 * (float)(dIn.Value);
            ActivateTrigger();
        }
    }
}
