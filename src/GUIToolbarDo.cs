/*
 * Wraps GUI.Toolbar with string labels. In casts position, selected and texts, draws a single row
 * of buttons and stores the returned index in result. It copies the three inputs to their Out
 * variables and fires Exit, then the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - result (Int32)\r\n")]
    public class GUIToolbarDo : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable textsIn;
        public Variable textsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
                RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
                // Toolbar lays every label out in one row. With three texts and selected 0, result
                // stays 0 until another button is clicked, then becomes 1 or 2.
                result.Value = UnityEngine.GUI.Toolbar((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (System.String[])textsIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            textsOut.Value = textsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
