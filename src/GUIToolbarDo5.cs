/*
 * Wraps the GUI.Toolbar overload that takes GUIContent buttons and a GUIStyle. In casts the four
 * inputs, draws the row and writes the returned index to result. It mirrors every input into its
 * Out variable, then fires Exit and the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The full names VisualLogicBlockAttribute and VisualLogicBlockDescriptionAttribute refer to
    /// the same attributes that the shorter forms name in the sibling blocks.
    /// </summary>
    [VisualLogicBlockAttribute("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - contents (GUIContent[])\r\n - style (GUIStyle)\r\n - result (Int32)\r\n")]
    public class GUIToolbarDo5 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable contentsIn;
        public Variable contentsOut;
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
                // With three contents, clicking the middle button returns 1 into result even when
                // selectedIn held 0.
                result.Value = UnityEngine.GUI.Toolbar((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (UnityEngine.GUIContent[])contentsIn.Value, (UnityEngine.GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            contentsOut.Value = contentsIn.Value;
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
