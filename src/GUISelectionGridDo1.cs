/*
 * Wraps the GUI.SelectionGrid overload whose buttons show textures. In draws the grid from
 * position, the selected index, the Texture array and xCount, then writes the chosen index to
 * result. It mirrors the four inputs before firing Exit and the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Shares the name SelectionGrid with the other SelectionGrid blocks; the parameter types in
    /// this description distinguish this Texture[] overload.
    /// </summary>
    [VisualLogicBlock("SelectionGrid", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription("GUI.SelectionGrid()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - xCount (Int32)\r\n - result (Int32)\r\n")]
    public class GUISelectionGridDo1 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable imagesIn;
        public Variable imagesOut;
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
                // There is one button per array element, so with eight images and xCount 4 the
                // grid has two rows of four.
                result.Value = UnityEngine.GUI.SelectionGrid((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (System.Int32)xCountIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            imagesOut.Value = imagesIn.Value;
            xCountOut.Value = xCountIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
