/*
 * Reads the y component of a Vector3 input whenever its output's getter runs; the block has no
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return y (Single) field of Vector3")]
    [VisualLogicBlockAttribute("y", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3yGet : LogicBlock
    {


        public Variable Vector3In;
        [ParameterEventsAttribute(OnGetValueDelegate = "yOutOut_onGetValue")]
        public Variable yOut;
        public Vector3yGet()
        {
        }

        public void yOutOut_onGetValue(VariableEventArgs args)
        {
            // The input is cast each time this runs, with no catch, so a value that is not a
            // Vector3 throws from here; (4, 5, 6) yields 5.
            args.variableValue =((Vector3)Vector3In.Value ).y;
        }
    }
}
