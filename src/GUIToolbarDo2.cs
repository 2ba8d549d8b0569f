/*
 * Wraps the GUI.Toolbar overload that takes GUIContent buttons. In casts position, selected and
 * content, draws the row and records the selected index in result. It copies the inputs to their
 * Out variables and fires Exit, then the custom triggers.
 */
using System;
using System.Xml.Serialization;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("GUI.Toolbar()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - selected (Int32)\r\n - content (GUIContent[])\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("Toolbar", "UnityEngine/GUI", ParentName = "GUI Do")]
    public class GUIToolbarDo2 : LogicBlock
    {
        public Variable positionIn;
        public Variable positionOut;
        public Variable selectedIn;
        public Variable selectedOut;
        public Variable contentIn;
        public Variable contentOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
                RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
                // To keep a click visible, result must come back as selectedIn on the next pass,
                // since selectedIn is what Toolbar draws as active.
                result.Value = UnityEngine.GUI.Toolbar((UnityEngine.Rect)positionIn.Value, (System.Int32)selectedIn.Value, (UnityEngine.GUIContent[])contentIn.Value);
            positionOut.Value = positionIn.Value;
            selectedOut.Value = selectedIn.Value;
            contentOut.Value = contentIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// True here pairs with the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers() { return true; }
    }
}
