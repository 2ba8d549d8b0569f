/*
 * Supplies Unity's constant left vector, (-1, 0, 0), to an output; the block has no inputs and no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("left", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return left (Vector3) property of Vector3")]
    public class Vector3leftGet : LogicBlock
    {
        /// <summary>
        /// The getter is found through this string, so it has to match the method name exactly.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate = "leftOut_onGetValue")]
        public Variable left;
        public Vector3leftGet()
        {
        }

        public void leftOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector3.left;
        }
    }
}
