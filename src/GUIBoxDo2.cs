/*
 * Draws a GUI box from a GUIContent value, which can carry text, an image and a tooltip together,
 * then copies position and content to the outputs before firing the triggers.
 */
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - content (GUIContent)\r\n")]
    [VisualLogicBlock("Box", "UnityEngine/GUI", ParentName = "GUI Do")]
	public class GUIBoxDo2 : LogicBlock {
        public Variable positionIn;
        public Variable positionOut;
        public Variable contentIn;
        public Variable contentOut;

		public GUIBoxDo2() {}

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// Content is cast, not built, so the Variable must already hold a GUIContent object;
			// the position must be a Rect or the unbox throws.
			GUI.Box((Rect)positionIn.Value, (GUIContent)contentIn.Value);
			positionOut.Value = positionIn.Value;
            contentOut.Value = contentIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()     { return true; }
	}
}
