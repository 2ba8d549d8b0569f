/*
 * Wraps the GUI.SelectionGrid overload with Texture buttons and one GUIStyle. In reads position,
 * selected, images, xCount and style, draws the grid and places the returned index in result. It
 * copies all five inputs to their Out variables and fires Exit, then the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
    public class GUISelectionGridDo4 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable imagesIn;
        public Variable imagesOut;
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
                // If any cast here throws, none of the outputs below are written and no trigger
                // fires.
                result.Value = UnityEngine.GUI.SelectionGrid((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (System.Int32)xCountIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            imagesOut.Value = imagesIn.Value;
            xCountOut.Value = xCountIn.Value;
            // Outputs copy the inputs, not the result, so selectedOut keeps the pre-click index
            // while result carries any new one.
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
