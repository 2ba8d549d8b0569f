/*
 * Draws a text label with an explicit GUIStyle instead of the current skin's label style, then
 * forwards position, text and style to outputs before firing the triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n")]
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUILabelDo3 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable textIn;
        public Variable textOut;
        public Variable styleIn;
        public Variable styleOut;

		public GUILabelDo3() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// A non-GUIStyle object in styleIn throws here, before any output is set, while a null
			// text passes the string cast.
			GUI.Label((Rect)positionIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
