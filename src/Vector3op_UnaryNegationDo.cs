/*
 * Negates a Vector3 input when triggered and writes the result out.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("UnaryNegation", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_UnaryNegationDo : LogicBlock
    {


        public Variable aIn;
        public Variable result;
        public Vector3op_UnaryNegationDo()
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
            // The int -1 converts to float for Vector3's multiply, flipping each component's sign:
            // (1, -2, 3) becomes (-1, 2, -3).
            result.Value = vec0 * -1;
            ActivateTrigger();
        }
    }
}
