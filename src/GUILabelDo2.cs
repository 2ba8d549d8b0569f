/*
 * Draws a label from a GUIContent, so text, image and tooltip travel as one value; position and
 * content are then forwarded and the triggers fire.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n")]
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUILabelDo2 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable contentIn;
        public Variable contentOut;

		public GUILabelDo2() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// contentIn must already hold a GUIContent object; a string stored there is not
			// converted and the cast throws.
			GUI.Label((Rect)positionIn.Value, (GUIContent)contentIn.Value);
			positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
