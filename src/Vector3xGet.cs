/*
 * Reads the x component of a Vector3 input whenever its output's getter runs; the block has no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return x (Single) field of Vector3")]
    [VisualLogicBlockAttribute("x", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3xGet : LogicBlock
    {


        public Variable Vector3In;
        [ParameterEventsAttribute(OnGetValueDelegate = "xOutOut_onGetValue")]
        public Variable xOut;
        public Vector3xGet()
        {
        }

        public void xOutOut_onGetValue(VariableEventArgs args)
        {
            // The input is cast each time this runs, with no catch, so a value that is not a
            // Vector3 throws from here; (4, 5, 6) yields 4.
            args.variableValue =((Vector3)Vector3In.Value ).x;
        }
    }
}
