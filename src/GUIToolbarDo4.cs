/*
 * Wraps the GUI.Toolbar overload with Texture buttons and a GUIStyle. In casts position, selected,
 * images and style, draws one row and stores the chosen index in result. It copies all four inputs
 * to their Out variables and fires Exit followed by the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Registered as Toolbar like its siblings; the images and style entries in this description
    /// set this overload apart.
    /// </summary>
    [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - images (Texture[])\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
    public class GUIToolbarDo4 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable imagesIn;
        public Variable imagesOut;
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
                // Unity's GUI calls work only inside OnGUI, so the step that reaches In must run
                // during that callback.
                result.Value = UnityEngine.GUI.Toolbar((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (UnityEngine.Texture[])imagesIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            imagesOut.Value = imagesIn.Value;
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
