/*
 * Wraps GUI.Toggle with GUIContent and GUIStyle and branches on its result. In casts the four
 * inputs, draws the toggle and stores the returned Boolean in result. It copies each input to its
 * Out variable, then fires one of two triggers depending on that Boolean instead of a single Exit.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription("GUI.Toggle()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - result (Boolean)\r\n")]
    public class GUIToggleDo5 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable contentIn;
        public Variable contentOut;
        public Variable styleIn;
        public Variable styleOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
                // TRUE and FALSE replace Exit as this block's outputs.
                RegisterOutputTrigger("TRUE");
                RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
                result.Value = UnityEngine.GUI.Toggle((UnityEngine.Rect)positionIn.Value, (System.Boolean)valueIn.Value, (UnityEngine.GUIContent)contentIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;
            // result is cast back to Boolean. When it is true the no-argument ActivateTrigger
            // runs; otherwise the trigger named FALSE fires.
            if ((System.Boolean)result.Value)
            {ActivateTrigger();
            }else{ActivateTrigger("FALSE");}
        }
    }
}
