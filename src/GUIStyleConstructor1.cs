/*
 * Creates a GUIStyle by copying the settings of an existing one through Unity's copy constructor.
 * The new style goes to result, and the source style is echoed to otherOut. Any exception in the
 * try, including a failed cast of the input, sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/GUIStyle", ParentName = "GUIStyle Create")]
    [VisualLogicBlockDescription("GUIStyle Constructor" + "\r\n" + "\r\n" + "Input parameters:" + "\r\n" + " - other (GUIStyle)" + "\r\n" + "\r\n" + "Output parameters:" + "\r\n" + " - other (GUIStyle)" + "\r\n" + " - result (Instance of GUIStyle)" + "\r\n" + " - errorMessage (String)" + "\r\n")]
    public class GUIStyleConstructor1 : LogicBlock
    {
        public Variable otherIn;
        public Variable otherOut;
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
            try
            {
                // A value that is not a GUIStyle makes this cast throw, and the catch turns that
                // into the Error trigger; a null passes the cast unchanged and goes to the
                // constructor.
                result.Value = new UnityEngine.GUIStyle((UnityEngine.GUIStyle)otherIn.Value);
                // Echo the source so later blocks can keep using the original after the copy.
                otherOut.Value = otherIn.Value;
                ActivateTrigger();
            }
            catch
            {
                // Every exception type lands here with the same fixed message, so the cause is not
                // passed on.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
