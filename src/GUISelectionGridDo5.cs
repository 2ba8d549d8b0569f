/*
 * Wraps the GUI.SelectionGrid overload that takes GUIContent buttons and a GUIStyle. In casts the
 * five inputs, draws the grid and writes the chosen index to result. It mirrors each input to its
 * Out variable, then fires Exit followed by any custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
    public class GUISelectionGridDo5 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable contentsIn;
        public Variable contentsOut;
        public Variable xCountIn;
        public Variable xCountOut;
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
                // With seven contents and xCount 3, the rows hold 3, 3 and 1 buttons, and clicking
                // the last one returns 6 into result.
                result.Value = UnityEngine.GUI.SelectionGrid((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (UnityEngine.GUIContent[])contentsIn.Value, (System.Int32)xCountIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            contentsOut.Value = contentsIn.Value;
            xCountOut.Value = xCountIn.Value;
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            // ActivateCustomTriggers runs after ActivateTrigger returns, with all outputs already
            // set.
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true matches the ActivateCustomTriggers call made in In.
        /// </summary>
        public override bool GetUseCustomTriggers() { return true; }
    }
}
