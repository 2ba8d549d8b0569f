/*
 * Supplies Unity's constant back vector, (0, 0, -1), to an output; the block has no inputs and no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("back", "Math/Vector3", ParentName = "Vector3 Get")]
    [VisualLogicBlockDescription("Return back (Vector3) property of Vector3")]
    public class Vector3backGet : LogicBlock
    {
        /// <summary>
        /// The getter is found through this string, so it has to match the method name exactly.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate = "backOut_onGetValue")]
        public Variable back;
        public Vector3backGet()
        {
        }

        public void backOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector3.back;
        }
    }
}
