/*
 * Draws a text label in a GUI rectangle when triggered, then copies position and text to their
 * outputs and fires the triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n")]
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUILabelDo : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable textIn;
        public Variable textOut;

		public GUILabelDo() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// A null text passes the reference cast; a missing or non-Rect position throws,
			// skipping the copies and triggers.
			GUI.Label((Rect)positionIn.Value, (string)textIn.Value);
			positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
			// Outputs are set before the triggers fire, so anything those triggers run sees this
			// call's values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
