/*
 * On entry it fires the Error trigger directly, without creating any object or writing a result.
 * errorMessage is written only in the catch, which runs only if firing that trigger throws.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/iPhoneInput",
        ParentName = "iPhoneInput Create")]
    [VisualLogicBlockDescription(
        "iPhoneInput Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of iPhoneInput)\r\n - errorMessage (String)\r\n"
        )]
    public class iPhoneInputConstructor : LogicBlock
    {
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
                ActivateTrigger("Error");
            }
            catch
            {
                // Reached only if ActivateTrigger("Error") in the try throws. After setting the
                // message, Error is fired a second time.
                errorMessage.Value = "Object creation error!";

                ActivateTrigger("Error");
            }
        }


    }
}
