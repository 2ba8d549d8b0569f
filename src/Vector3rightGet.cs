/*
 * Supplies Unity's constant right vector, (1, 0, 0), to an output; the block has no inputs and no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("right", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return right (Vector3) property of Vector3")]
    public class Vector3rightGet : LogicBlock
    {
        /// <summary>
        /// The getter is found through this string, so it has to match the method name exactly.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate = "rightOut_onGetValue")]
        public Variable right;
        public Vector3rightGet()
        {
        }

        public void rightOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector3.right;
        }
    }
}
