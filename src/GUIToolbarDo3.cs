/*
 * Wraps the GUI.Toolbar overload with string labels and one GUIStyle for all buttons. In casts
 * four inputs, draws the row and puts the returned index in result. It mirrors each input into its
 * Out variable and fires Exit, then the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
    public class GUIToolbarDo3 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable textsIn;
        public Variable textsOut;
        public Variable styleIn;
        public Variable styleOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
                RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
                // If a cast here throws, the outputs below stay unwritten and neither trigger call
                // runs.
                result.Value = UnityEngine.GUI.Toolbar((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (System.String[])textsIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            textsOut.Value = textsIn.Value;
            // Every Out value is the input as received, so result is the only output that reflects
            // a click.
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
