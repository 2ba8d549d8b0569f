/*
 * Builds a Unity Vector4 from four float inputs when the entry trigger fires, stores it in result,
 * and copies each input to its matching output so later blocks can reuse them. On success the
 * default trigger fires. Any exception during the casts or the construction sets errorMessage and
 * fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "Math/Vector4",
        ParentName = "Vector4 Create")]
    [VisualLogicBlockDescription(
        "Vector4 Constructor\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - w (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - w (Single)\r\n - result (Instance of Vector4)\r\n - errorMessage (String)\r\n"
        )]
    public class Vector4Constructor : LogicBlock
    {
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable zIn;
        public Variable zOut;
        public Variable wIn;
        public Variable wOut;
        public Variable result;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // The vector is built before any output is copied. If an input cast throws, none
                // of xOut to wOut is written and control goes straight to the catch.
                result.Value = new Vector4((float)(xIn.Value), (float)(yIn.Value), (float)(zIn.Value), (float)(wIn.Value));

                {
                    xOut.Value = xIn.Value;
                }
                {
                    yOut.Value = yIn.Value;
                }
                {
                    zOut.Value = zIn.Value;
                }
                {
                    wOut.Value = wIn.Value;
                }

                ActivateTrigger();
            }
            catch
            {
                // The message is fixed, and the exception itself is not kept.
                errorMessage.Value = "Object creation error!";

                ActivateTrigger("Error");
            }
        }


    }
}
