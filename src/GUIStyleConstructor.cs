/*
 * Creates a default GUIStyle and publishes it through result, then fires the success trigger; if
 * anything in the try throws, errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/GUIStyle", ParentName = "GUIStyle Create")]
    [VisualLogicBlockDescription("GUIStyle Constructor" + "\r\n" + "\r\n" + "Output parameters:" + "\r\n" + " - result (Instance of GUIStyle)" + "\r\n" + " - errorMessage (String)" + "\r\n")]
    public class GUIStyleConstructor : LogicBlock
    {
        public Variable result;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // ActivateTrigger sits inside the try, so an exception thrown by that call is also
            // caught and reported as a creation error.
            try
            {
                result.Value = new UnityEngine.GUIStyle();
                ActivateTrigger();
            }
            catch
            {
                // result is not written on this path unless the exception came after the
                // assignment.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
