/*
 * Builds a Vector4 from three float inputs x, y and z, echoes them to their outputs and fires the
 * default trigger. If anything throws, it writes errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "Math/Vector4",
        ParentName = "Vector4 Create")]
    [VisualLogicBlockDescription(
        "Vector4 Constructor\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - result (Instance of Vector4)\r\n - errorMessage (String)\r\n"
        )]
    public class Vector4Constructor1 : LogicBlock
    {
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable zIn;
        public Variable zOut;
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
                // The three-argument Vector4 constructor sets w to 0, so inputs (1, 2, 3) give
                // result (1, 2, 3, 0).
                result.Value = new Vector4((float)(xIn.Value), (float)(yIn.Value), (float)(zIn.Value));

                {
                    xOut.Value = xIn.Value;
                }
                {
                    yOut.Value = yIn.Value;
                }
                {
                    zOut.Value = zIn.Value;
                }

                // Reached only after the vector and all three echoes are written.
                ActivateTrigger();
            }
            catch
            {
                // Any exception, including a failed cast of an input, lands here with the same
                // fixed message.
                errorMessage.Value = "Object creation error!";

                ActivateTrigger("Error");
            }
        }


    }
}
