/*
 * Supplies Unity's constant down vector, (0, -1, 0), to an output; the block has no inputs and no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return down (Vector3) property of Vector3")]
    [VisualLogicBlockAttribute("down", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3downGet : LogicBlock
    {
        /// <summary>
        /// The getter is found through this string, so it has to match the method name exactly.
        /// </summary>
        [ParameterEventsAttribute(OnGetValueDelegate = "downOut_onGetValue")]
        public Variable down;
        public Vector3downGet()
        {
        }

        public void downOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Vector3.down;
        }
    }
}
