/*
 * Draws a label from GUIContent with an explicit GUIStyle, covering text, image and tooltip at
 * once, then forwards all three inputs and fires the triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.Label()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n")]
    [VisualLogicBlock("Label", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUILabelDo5 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable contentIn;
        public Variable contentOut;
        public Variable styleIn;
        public Variable styleOut;

		public GUILabelDo5() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The draw comes before the copies, so if any cast fails the outputs keep their
			// previous values and neither trigger call runs.
			GUI.Label((Rect)positionIn.Value, (GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
