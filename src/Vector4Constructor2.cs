/*
 * Builds a Vector4 from two float inputs, echoes them to xOut and yOut, and fires the default
 * trigger. Any exception writes a fixed errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "Math/Vector4",
        ParentName = "Vector4 Create")]
    [VisualLogicBlockDescription(
        "Vector4 Constructor\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Instance of Vector4)\r\n - errorMessage (String)\r\n"
        )]
    public class Vector4Constructor2 : LogicBlock
    {
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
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
                // With two arguments Vector4 sets z and w to 0, so inputs (4, 5) give (4, 5, 0,
                // 0).
                result.Value = new Vector4((float)(xIn.Value), (float)(yIn.Value));

                {
                    xOut.Value = xIn.Value;
                }
                {
                    yOut.Value = yIn.Value;
                }

                ActivateTrigger();
            }
            catch
            {
                // When construction fails the outputs keep their previous values, because the
                // echoes come after the constructor call.
                errorMessage.Value = "Object creation error!";

                ActivateTrigger("Error");
            }
        }


    }
}
