/*
 * Wraps the GUI.SelectionGrid overload with string labels and a single GUIStyle applied to every
 * button. In casts five inputs, draws the grid and stores the returned index in result. It mirrors
 * each input into its Out variable before firing Exit and then the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Registered as SelectionGrid alongside the other overloads; the style entry in this
    /// description marks the five-parameter text version.
    /// </summary>
    [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
    public class GUISelectionGridDo3 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable textsIn;
        public Variable textsOut;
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
            // With six texts and xCount 3 the grid is two rows of three, and result is the index
            // of the selected button counted row by row.
            result.Value = UnityEngine.GUI.SelectionGrid((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (System.String[])textsIn.Value, (System.Int32)xCountIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            textsOut.Value = textsIn.Value;
            xCountOut.Value = xCountIn.Value;
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
