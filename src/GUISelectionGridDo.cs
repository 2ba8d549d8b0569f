/*
 * Wraps GUI.SelectionGrid with string labels. In casts position, selected, texts and xCount, then
 * draws the grid and stores the returned index in result. It copies each input to its Out variable
 * and fires Exit followed by the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - texts (String[])\r\n - xCount (Int32)\r\n - result (Int32)\r\n")]
    public class GUISelectionGridDo : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable textsIn;
        public Variable textsOut;
        public Variable xCountIn;
        public Variable xCountOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
                RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
                // xCount is buttons per row: five texts with xCount 2 give rows of 2, 2 and 1.
                // result is the selected index, while selectedOut still holds the index passed in.
                result.Value = UnityEngine.GUI.SelectionGrid((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (System.String[])textsIn.Value, (System.Int32)xCountIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            textsOut.Value = textsIn.Value;
            xCountOut.Value = xCountIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true goes with the ActivateCustomTriggers call made in In.
        /// </summary>
        public override bool GetUseCustomTriggers() { return true; }
    }
}
