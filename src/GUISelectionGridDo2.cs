/*
 * Wraps the GUI.SelectionGrid overload that takes GUIContent entries, so each button can combine
 * text, image and tooltip. In casts the four inputs, draws the grid and records the selected index
 * in result. It copies every input to its Out variable, then fires Exit and the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - xCount (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - xCount (Int32)\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
    public class GUISelectionGridDo2 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable contentIn;
        public Variable contentOut;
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
                // The returned index refers to contentIn's array; feeding result back into
                // selectedIn on the next pass keeps the choice highlighted.
                result.Value = UnityEngine.GUI.SelectionGrid((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (UnityEngine.GUIContent[])contentIn.Value, (System.Int32)xCountIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            // contentOut receives the same array value that was drawn.
            contentOut.Value = contentIn.Value;
            xCountOut.Value = xCountIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
