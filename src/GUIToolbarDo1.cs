/*
 * Wraps the GUI.Toolbar overload whose buttons show textures. In draws one row from the Texture
 * array at position and saves the selected index in result. It mirrors the inputs into their Out
 * variables and fires Exit followed by the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Has the same block name as the other Toolbar blocks; the Texture[] entry in this description
    /// identifies this overload.
    /// </summary>
    [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
    public class GUIToolbarDo1 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable imagesIn;
        public Variable imagesOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
                RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
                result.Value = UnityEngine.GUI.Toolbar((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            // imagesOut mirrors the array that was drawn. selectedOut keeps the index passed in,
            // while result holds the index after this pass.
            imagesOut.Value = imagesIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
