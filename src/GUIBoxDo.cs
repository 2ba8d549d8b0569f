/*
 * Draws a Unity GUI box captioned with text each time the entry trigger fires, then copies both
 * inputs to their outputs and fires the triggers, in that order.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("Box", "UnityEngine/GUI", ParentName = "GUI Do")]
	[VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n")]
	public class GUIBoxDo : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable textIn;
        public Variable textOut;

		public GUIBoxDo() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The Rect unbox throws on a null or non-Rect value, which skips the copies and
			// triggers below; a null text passes the string cast.
			GUI.Box((Rect)positionIn.Value, (string)textIn.Value);
			positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
